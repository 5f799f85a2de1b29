using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class EquipBase : Base
    {
        protected IntPtr subPtr_;
        public EquipBase()
            : base(15)
        {
        }
    }

    class UpgradeEquip : EquipBase
    {
        public UpgradeEquip()
        {
            subPtr_ = Equip.get_client_message(Ptr);
        }

        public void SetType(Equip.ClientMessageType type)
        {
            Equip.ClientMessage.set_type(subPtr_, type);
        }

        public void SetEquipPos(int pos)
        {
            Equip.ClientMessage.set_equip_pos(subPtr_, pos);
        }

        public void SetBagType(BagType bagType)
        {
           Equip.ClientMessage.set_bag_type(subPtr_, (int)bagType);
        }

        public void SetItemPos(int pos)
        {
            Equip.ClientMessage.set_item_pos(subPtr_, pos);
        }

        public void SetOtherItemPos(int pos)
        {
            Equip.ClientMessage.set_other_item_pos(subPtr_, pos);
        }

        public void SetNpcSn(int sn)
        {
            Equip.ClientMessage.set_npc_sn(subPtr_, sn);
        }
    }

    class UpgradeEquipStar : EquipBase
    {
        public UpgradeEquipStar()
        {
            subPtr_ = Equip.get_stars_request(Ptr);
        }

        public void SetEquipPos(int pos)
        {
            Equip.StarsRequest.set_equip_pos(subPtr_, pos);
        }

        public void AddItemPos(int pos)
        {
            Equip.StarsRequest.add_item_pos(subPtr_, pos);
        }
    }

    class EquipRandomProperty : EquipBase
    {
        public EquipRandomProperty()
        {
            subPtr_ = Equip.get_random_request(Ptr);
        }

        public void SetEquip(int pos,int type)
        {
            Equip.RandomRequest.set_equip_pos(subPtr_, pos);
            Equip.RandomRequest.set_bag_type(subPtr_, type);
        }

        public void SetItemIndex(int[] indexs)
        {
            for (int i = 0; i < indexs.Length; i++)
            {
                Equip.RandomRequest.add_item_pos(subPtr_, indexs[i]);
            }
        }
    }
}
