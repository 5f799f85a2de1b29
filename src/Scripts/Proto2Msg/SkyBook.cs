using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class SkyBookBase : Base
    {
        protected IntPtr subPtr_;


        public SkyBookBase()
            : base(52)
        {

        }
    }

    class SkyBookEquip : SkyBookBase
    {
        public SkyBookEquip() : base()
        {
            subPtr_ = SkyBook.get_equip_request(Ptr);
        }
        public void SetNeedInfo(int fromIndex,int toIndex)
        {
            SkyBook.EquipSkyBook.set_from_index(subPtr_, fromIndex);
            SkyBook.EquipSkyBook.set_to_index(subPtr_, toIndex);
        }
    }

    class SkyBookUnEquip : SkyBookBase
    {
        public SkyBookUnEquip() : base()
        {
            subPtr_ = SkyBook.get_unequip_request(Ptr);
        }
        public void SetNeedInfo(int index)
        {
            SkyBook.UnEquipSkyBook.set_from_index(subPtr_, index);
        }
        
    }
    class SkyBookFusion : SkyBookBase
    {
        public SkyBookFusion() : base()
        {
            subPtr_ = SkyBook.get_fusion_request(Ptr);
        }
        public void SetNeedInfo(int fromType,int fromIndex, int toType, int toIndex)
        {
            SkyBook.FusionSkyBook.set_from_type(subPtr_, fromType);
            SkyBook.FusionSkyBook.set_from_index(subPtr_, fromIndex);
            SkyBook.FusionSkyBook.set_to_type(subPtr_, toType);
            SkyBook.FusionSkyBook.set_to_index(subPtr_, toIndex);
        }
    }

    class SkyBookGrasp : SkyBookBase
    {
        public SkyBookGrasp() : base()
        {
            subPtr_ = SkyBook.get_grasp_sky_book(Ptr);
        }
    }

    class SkyFusionAll : SkyBookBase
    {
        public SkyFusionAll() : base()
        {
            subPtr_ = SkyBook.get_fusion_all(Ptr);
        }
    }

    class SkyBookSellAll : SkyBookBase
    {
        public SkyBookSellAll() : base()
        {
            subPtr_ = SkyBook.get_sell_all(Ptr);
        }
    }

    class SkyBookSellOne : SkyBookBase
    {
        public SkyBookSellOne() : base()
        {
            subPtr_ = SkyBook.get_sell_book(Ptr);
        }
        public void SetNeedInfo(int type,int index)
        {
            SkyBook.SellSkyBook.set_index(subPtr_, index);
            SkyBook.SellSkyBook.set_type(subPtr_, type);
        }
    }

    class SkyBookStore : SkyBookBase
    {
        public SkyBookStore() : base()
        {
            subPtr_ = SkyBook.get_store_skybook(Ptr);
        }
        public void SetNeedInfo(int index)
        {
            SkyBook.StoreSkyBook.set_index(subPtr_, index);
        }
    }

    class SkyBookFetch : SkyBookBase
    {
        public SkyBookFetch() : base()
        {
            subPtr_ = SkyBook.get_fetch_skybook(Ptr);
        }
        public void SetNeedInfo(int index)
        {
            SkyBook.FetchSkyBook.set_index(subPtr_, index);
        }
    }

    class LockSkyBook : SkyBookBase
    {
        public LockSkyBook() : base()
        {
            subPtr_ = SkyBook.get_lock_skybook(Ptr);
        }
        public void SetNeedInfo(int index,int type)
        {
            SkyBook.LockSkyBook.set_index(subPtr_, index);
            SkyBook.LockSkyBook.set_type(subPtr_, type);
        }
    }

    class UnLockSkyBook : SkyBookBase
    {
        public UnLockSkyBook() : base()
        {
            subPtr_ = SkyBook.get_unlock_skybook(Ptr);
        }
        public void SetNeedInfo(int index, int type)
        {
            SkyBook.UnLockSkyBook.set_index(subPtr_, index);
            SkyBook.UnLockSkyBook.set_type(subPtr_, type);
        }
    }

    class MoneyLevelupSkyBook : SkyBookBase
    {
        public MoneyLevelupSkyBook() : base()
        {
            subPtr_ = SkyBook.get_money_levelup(Ptr);
        }
        public void SetNeedInfo(int fromIndex)
        {
            SkyBook.MoneyLevelUp.set_index(subPtr_, fromIndex);
        }
    }

    class GetSkybookDataFromServer : SkyBookBase
    {
        public GetSkybookDataFromServer() : base()
        {
            subPtr_ = SkyBook.get_get_skybook_data(Ptr);
        }
    }
}
