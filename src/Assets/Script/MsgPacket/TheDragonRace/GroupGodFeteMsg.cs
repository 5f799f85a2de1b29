/*
 * Wraps the group-fete sub-message and picks one request per call. BeginFete and GetBlessing
 * select the begin-fete or wish request and write an index into it, while OpenFete selects the
 * click request with no fields. The parent pointer stays in groupFetePtr, so each method starts
 * from the same sub-message.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class GroupGodFeteMsg : Base
    {
        private IntPtr groupFetePtr;

        public GroupGodFeteMsg() : base(0x30)
        {
            this.groupFetePtr = Proto.C2SActivity.get_group_fete(this.Ptr);
        }

        public void BeginFete(int index)
        {
            IntPtr reqPtr = Proto.C2SActivity.GroupFete.get_begin_fete_req(this.groupFetePtr);
            Proto.Index.set_index(reqPtr, index);
        }

        public void GetBlessing(int index)
        {
            IntPtr reqPtr = Proto.C2SActivity.GroupFete.get_wish_req(this.groupFetePtr);
            Proto.Index.set_index(reqPtr, index);
        }

        public void OpenFete()
        {
            Proto.C2SActivity.GroupFete.get_click_fete_req(this.groupFetePtr);
        }
    }
}
