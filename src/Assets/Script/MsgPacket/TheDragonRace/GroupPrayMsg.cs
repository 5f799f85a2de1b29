/*
 * Selects the group-pray sub-message. GetRequest sets the type to getaward, and PrayRequest writes
 * an index and then sets the type to pray. Both write the same type field, so the last call
 * decides which request the packet carries.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class GroupPrayMsg : Base
    {
        protected IntPtr subPtr_;

        public GroupPrayMsg() : base(0x30)
        {
            this.subPtr_ = Proto.C2SActivity.get_group_pray(this.Ptr);
        }

        public void GetRequest()
        {
            Proto.C2SActivity.GroupPray.set_type(this.subPtr_, Proto.C2SActivity.GroupPray.Type.getaward);
        }

        public void PrayRequest(int index)
        {
            Proto.C2SActivity.GroupPray.set_index(this.subPtr_, index);
            Proto.C2SActivity.GroupPray.set_type(this.subPtr_, Proto.C2SActivity.GroupPray.Type.pray);
        }
    }
}
