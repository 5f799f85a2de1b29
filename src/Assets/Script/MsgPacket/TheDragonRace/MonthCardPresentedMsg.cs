/*
 * Selects the monthcard-presented sub-message of an activity packet. SetTargetSn writes the given
 * player sn into it.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class MonthCardPresentedMsg : Base
    {
        protected IntPtr subPtr_;

        public MonthCardPresentedMsg() : base(0x30)
        {
            this.subPtr_ = Proto.C2SActivity.get_monthcard_presented(this.Ptr);
        }

        public void SetTargetSn(int sn)
        {
            Proto.C2SActivity.MonthCardPresented.set_sn(this.subPtr_, sn);
        }
    }
}
