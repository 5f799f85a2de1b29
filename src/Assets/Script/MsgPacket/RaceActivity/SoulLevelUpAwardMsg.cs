/*
 * Selects the soul-level-up sub-message of an activity packet built with 0x30. No fields are set.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class SoulLevelUpAwardMsg : Base
    {
        private IntPtr indexPtr;

        public SoulLevelUpAwardMsg() : base(0x30)
        {
            Proto.C2SActivity.get_soul_level_up(this.Ptr);
        }
    }
}
