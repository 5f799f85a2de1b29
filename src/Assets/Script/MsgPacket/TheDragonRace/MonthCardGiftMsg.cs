/*
 * Selects the monthcard-gift sub-message of an activity packet. No fields are set.
 */
namespace MsgPacket
{
    using static Proto;

    internal class MonthCardGiftMsg : Base
    {
        public MonthCardGiftMsg() : base(0x30)
        {
            Proto.C2SActivity.get_monthcard_gift(this.Ptr);
        }
    }
}
