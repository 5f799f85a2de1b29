/*
 * Builds a C_ACTIVITY packet for the room escape activity. The constructor selects the room_escape
 * part, and RankListReq selects its query request.
 */
using System;
using static Protocol;

/// <summary>
/// 密室逃脱
/// </summary>
namespace MsgPacket
{
    class RoomEscapse : Base
    {
        protected System.IntPtr subPtr_ = System.IntPtr.Zero;
        public RoomEscapse():base((int)SPACKET.C_ACTIVITY)
        {
            subPtr_ = Proto.C2SActivity.get_room_escape(Ptr);
        }

        public void RankListReq()
        {
            Proto.C2SActivity.RoomEscape.get_query_req(subPtr_);
        }
    }
}
