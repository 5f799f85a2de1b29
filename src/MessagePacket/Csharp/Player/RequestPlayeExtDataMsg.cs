/*
 * Builds a C_UPDATE_EXT_DATA packet with subid set from the constructor argument.
 */
using System;
using static Protocol;

namespace MsgPacket
{
    class RequestPlayeExtDataMsg : Base
    {
        IntPtr subPtr_;

        public RequestPlayeExtDataMsg(int subId)
            : base((int)SPACKET.C_UPDATE_EXT_DATA)
        {
            Proto.UpdateExtData.set_subid(Ptr, subId);
        }
    }
}
