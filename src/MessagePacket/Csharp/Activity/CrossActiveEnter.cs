/*
 * Builds a C_ACTIVITY packet to join a cross-server activity. The constructor selects the
 * cross_enter part, and SetActiveId writes the activity id into it.
 */
using ProtoTable;
using static Protocol;

namespace MsgPacket{
    /// <summary>
    /// 参加跨服活动
    /// </summary>
    internal class CrossActiveEnter : Base{
        protected System.IntPtr subPtr_ = System.IntPtr.Zero;
        public CrossActiveEnter():base((int)SPACKET.C_ACTIVITY){
            subPtr_ = Proto.C2SActivity.get_cross_enter(Ptr);
        }

        public void SetActiveId(int id){
            Proto.C2SActivity.CrossEnter.set_id(subPtr_, id);
        }
    }
}
