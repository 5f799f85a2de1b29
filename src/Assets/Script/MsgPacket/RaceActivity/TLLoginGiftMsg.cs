/*
 * Selects the login-gift sub-message of an activity packet. No fields are set.
 */
namespace MsgPacket
{
    using static Proto;

    internal class TLLoginGiftMsg : Base
    {
        public TLLoginGiftMsg() : base(0x30)
        {
            Proto.C2SActivity.get_login_gift(this.Ptr);
        }
    }
}
