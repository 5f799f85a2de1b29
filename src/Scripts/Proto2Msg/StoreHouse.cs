using System;
using static Proto;
using Index = Proto.Index;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class StoreHouseBase : Base
    {
        protected IntPtr subPtr_;

        public StoreHouseBase()
            : base(10)
        {
        }
    }

    class GetStoreHouseItemList : StoreHouseBase
    {
        public GetStoreHouseItemList()
        {
            subPtr_ = StoreHouse.get_check_pasw(Ptr);
            StoreHouse.Password.set_pasw(subPtr_, "11");
        }
    }

    class StoreItem : StoreHouseBase
    {
        public StoreItem()
        {
            subPtr_ = StoreHouse.get_store_item(Ptr);
        }
        public void SetItemIndex(int index)
        {
            Index.set_index(subPtr_, index);
        }
    }

    class FetchItem : StoreHouseBase
    {
        public FetchItem()
        {
            subPtr_ = StoreHouse.get_fetch_item(Ptr);
        }
        public void SetItemIndex(int index)
        {
            Index.set_index(subPtr_, index);
        }
    }
}
