/*
 * Activity packet built with 0x30 that selects the boat-arrow sub-message. Subclasses narrow
 * subPtr_ to one request.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class BorrowArrow : Base
    {
        protected IntPtr subPtr_;

        public BorrowArrow() : base(0x30)
        {
            this.subPtr_ = Proto.C2SActivity.get_boat_arrow(this.Ptr);
        }
    }
}
