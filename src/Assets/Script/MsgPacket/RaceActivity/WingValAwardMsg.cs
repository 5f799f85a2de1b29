/*
 * Selects the wing-feed-back sub-message of an activity packet built with 0x30. No fields are set.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class WingValAwardMsg : Base
    {
        private IntPtr indexPtr;

        public WingValAwardMsg() : base(0x30)
        {
            Proto.C2SActivity.get_wing_feed_back(this.Ptr);
        }
    }
}
