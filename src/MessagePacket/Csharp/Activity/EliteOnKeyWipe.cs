/*
 * Builds a C_ACTIVITY packet that requests the elite dungeon one-key wipe; the constructor sets up
 * the whole packet.
 */
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    /// <summary>
    /// 精英副本降妖
    /// </summary>
    internal class EliteOnKeyWipe : Base
    {
        public EliteOnKeyWipe() : base((int)SPACKET.C_ACTIVITY)
        {
            System.IntPtr Ptr_ = Proto.C2SActivity.get_elite_dungeon(Ptr);
            Proto.C2SActivity.EliteDungeon.get_one_key_wipe(Ptr_);
        }
    }
}
