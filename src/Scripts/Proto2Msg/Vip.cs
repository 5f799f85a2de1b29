using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class VipBase : Base
    {
        protected IntPtr subPtr_;

        public VipBase()
            : base(22)
        {
        }
    }

    class AmountVipLevelUp : VipBase
    {
        public AmountVipLevelUp()
        {
            Vip.set_subid(Ptr, 6);
        }
    }

    class RequestVipDayReward : VipBase
    {
        public RequestVipDayReward()
        {
            Vip.set_subid(Ptr, 3);
        }
    }

    class QuickVipCardMsg : VipBase
    {
        public QuickVipCardMsg(int cardType)
        {
            subPtr_ = Vip.get_quick_vip_card(Ptr);
            Vip.QuickVipCard.set_vip_card_type(subPtr_, cardType);
            Vip.set_subid(Ptr, 5);
        }
    }
}
