/*
 * Activity packet built with 0x30, the same value as the 48 other activity packets pass. It keeps
 * the bloody-battle sub-message pointer for subclasses.
 */
namespace MsgPacket
{
    using System;

    internal class BloodyBattle : Base
    {
        protected IntPtr subPtr_;

        public BloodyBattle() : base(0x30)
        {
            this.subPtr_ = Proto.C2SActivity.get_bloody_battle(this.Ptr);
        }
    }
}
