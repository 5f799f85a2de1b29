/*
 * Narrows the inherited boat-arrow pointer to its begin request. No fields are set.
 */
namespace MsgPacket
{
    using static Proto;

    internal class BorroArrowStart : BorrowArrow
    {
        public BorroArrowStart()
        {
            this.subPtr_ = Proto.C2SActivity.BoatArrow.get_begin_req(this.subPtr_);
        }
    }
}
