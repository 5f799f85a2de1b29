/*
 * Builds C_ACTIVITY packets for the cross-server 3v3 arena. The base constructor selects the
 * cross_3v3 part into subPtr_, and each subclass constructor picks ready or query_rank on it, so
 * constructing an object is enough.
 */
namespace MsgPacket {

    using ProtoTable;
    using static Protocol;
    /// <summary>
    /// 3v3
    /// </summary>
    internal class CrossBattle3V3 : Base
    {
        protected System.IntPtr subPtr_ = System.IntPtr.Zero;
        public CrossBattle3V3():base((int)SPACKET.C_ACTIVITY)
        {
            subPtr_ = Proto.C2SActivity.get_cross_3v3(Ptr);
        }
    }

    internal class CrpssBattle3V3Match : CrossBattle3V3
    {
        public CrpssBattle3V3Match() : base()
        {
            Proto.C2SActivity.CrossArena.get_ready(subPtr_);
        }
    }

    internal class CrpssBattle3V3Rank : CrossBattle3V3
    {
        public CrpssBattle3V3Rank()
            : base()
        {
            Proto.C2SActivity.CrossArena.get_query_rank(subPtr_);
        }
    }
}
