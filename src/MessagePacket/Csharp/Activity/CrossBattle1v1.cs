/*
 * Builds C_ACTIVITY packets for the cross-server 1v1 arena. The base constructor selects the
 * cross_1v1 part into subPtr_, and each subclass constructor picks ready or query_rank on it, so
 * constructing an object is enough.
 */
namespace MsgPacket {

    using ProtoTable;
    using static Protocol;
    /// <summary>
    /// 1v1
    /// </summary>
    internal class CrossBattle1V1 : Base
    {
        protected System.IntPtr subPtr_ = System.IntPtr.Zero;
        public CrossBattle1V1():base((int)SPACKET.C_ACTIVITY)
        {
            subPtr_ = Proto.C2SActivity.get_cross_1v1(Ptr);
        }
    }

    internal class CrpssBattle1V1Match : CrossBattle1V1
    {
        public CrpssBattle1V1Match():base()
        {
            Proto.C2SActivity.CrossArena.get_ready(subPtr_);
        }
    }

    internal class CrpssBattle1V1Rank : CrossBattle1V1
    {
        public CrpssBattle1V1Rank()
            : base()
        {
            Proto.C2SActivity.CrossArena.get_query_rank(subPtr_);
        }
    }

}
