/*
 * Selects the level-fund sub-message of an activity packet. Award sets the action to Get, while
 * Buy sets the action to Buy and also writes the fund type. Both write the same action field, so
 * the last call decides it.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class LevelFundMsg : Base
    {
        private IntPtr indexPtr;

        public LevelFundMsg() : base(0x30)
        {
            this.indexPtr = Proto.C2SActivity.get_level_fund(this.Ptr);
        }

        public void Award()
        {
            Proto.C2SActivity.LevelFund.set_action(this.indexPtr, Proto.C2SActivity.LevelFund.Action.Get);
        }

        public void Buy(int type)
        {
            Proto.C2SActivity.LevelFund.set_action(this.indexPtr, Proto.C2SActivity.LevelFund.Action.Buy);
            Proto.C2SActivity.LevelFund.set_type(this.indexPtr, type);
        }
    }
}
