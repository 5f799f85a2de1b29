/*
 * Narrows the inherited boat-arrow pointer to its enter request, replacing subPtr_ with the child
 * pointer.
 */
namespace MsgPacket
{
    using static Proto;

    internal class BorroArrowEnter : BorrowArrow
    {
        public BorroArrowEnter()
        {
            this.subPtr_ = Proto.C2SActivity.BoatArrow.get_enter_req(this.subPtr_);
        }
    }
}
