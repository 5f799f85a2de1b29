/*
 * Selects the horse-feedback sub-message of an activity packet built with 0x30. No field is
 * written afterwards.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class HorseTrainAwardMsg : Base
    {
        private IntPtr indexPtr;

        public HorseTrainAwardMsg() : base(0x30)
        {
            Proto.C2SActivity.get_horse_feedback(this.Ptr);
        }
    }
}
