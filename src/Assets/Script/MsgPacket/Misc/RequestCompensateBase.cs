/*
 * Builds a compensation request on a base message created with 0x15. It sets misc sub-id 0x3f
 * before taking the request-compensate sub-message, which setID later fills with a string id.
 */
namespace MsgPacket
{
    using System;

    internal class RequestCompensateBase : Base
    {
        private IntPtr subPtr;

        public RequestCompensateBase() : base(0x15)
        {
            Proto.Misc.set_subid(base.Ptr, 0x3f);
            this.subPtr = Proto.Misc.get_request_compensate(base.Ptr);
        }

        public void setID(string id)
        {
            Proto.Compensate.set_id(this.subPtr, id);
        }
    }
}
