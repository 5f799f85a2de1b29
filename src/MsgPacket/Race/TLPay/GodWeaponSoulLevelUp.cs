/*
 * Selects the soul-stone level-up sub-message. SetIndex writes the given index into its item_pos
 * field.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class GodWeaponSoulLevelUp : Base
    {
        private IntPtr SubPtr;

        public GodWeaponSoulLevelUp() : base(0x3a)
        {
            this.SubPtr = Proto.C2SGodWeapon.get_soulstone_levelup(Ptr);
        }

        public void SetIndex(int index)
        {
            Proto.C2SGodWeapon.SoulStoneLevelUp.set_item_pos(this.SubPtr, index);
        }
    }
}
