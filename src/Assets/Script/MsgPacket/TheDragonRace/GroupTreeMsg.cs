/*
 * Selects the group-tree sub-message and marks the action by sub-id alone: WaterTree 2, Harvest 3,
 * AmountHarvest 4 and AmountWaterTree 6. No other field is written. Each call overwrites the same
 * sub-id, so the last call decides the action.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class GroupTreeMsg : Base
    {
        protected IntPtr subPtr_;

        public GroupTreeMsg() : base(0x30)
        {
            this.subPtr_ = Proto.C2SActivity.get_group_tree(this.Ptr);
        }

        public void AmountHarvest()
        {
            Proto.C2SActivity.GroupTree.set_subid(this.subPtr_, 4);
        }

        public void AmountWaterTree()
        {
            Proto.C2SActivity.GroupTree.set_subid(this.subPtr_, 6);
        }

        public void Harvest()
        {
            Proto.C2SActivity.GroupTree.set_subid(this.subPtr_, 3);
        }

        public void WaterTree()
        {
            Proto.C2SActivity.GroupTree.set_subid(this.subPtr_, 2);
        }
    }
}
