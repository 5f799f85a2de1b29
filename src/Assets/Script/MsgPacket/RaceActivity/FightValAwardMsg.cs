/*
 * Selects the fitht_val sub-message of an activity packet built with 0x30. No field is written
 * afterwards.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class FightValAwardMsg : Base
    {
        private IntPtr indexPtr;

        public FightValAwardMsg() : base(0x30)
        {
            Proto.C2SActivity.get_fitht_val(this.Ptr);
        }
    }
}
