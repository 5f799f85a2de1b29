/*
 * Selects the money-tree sub-message of an activity packet. SetIndex writes the chosen index into
 * it as an Index field.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class ShakeMoneyTree : Base
    {
        protected IntPtr subPtr;

        public ShakeMoneyTree() : base(0x30)
        {
            this.subPtr = Proto.C2SActivity.get_money_tree(this.Ptr);
        }

        public void SetIndex(int index)
        {
            Proto.Index.set_index(this.subPtr, index);
        }
    }
}
