/*
 * Selects the soul-stone inset sub-message. SetIndex writes the inset index and SetItemIndex
 * writes the item position. These are two separate fields, and either can be set first.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class GodWeaponSoulInsert : Base
    {
        private IntPtr SubPtr;

        public GodWeaponSoulInsert() : base(0x3a)
        {
            this.SubPtr = Proto.C2SGodWeapon.get_soulstone_inset(Ptr);
        }

        public void SetIndex(int index)
        {
            Proto.C2SGodWeapon.SoulStoneInset.set_insetindex(this.SubPtr, index);
        }

        public void SetItemIndex(int index)
        {
            Proto.C2SGodWeapon.SoulStoneInset.set_itemposition(this.SubPtr, index);
        }
    }
}
