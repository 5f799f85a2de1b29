/*
 * Selects the god-weapon level-up sub-message. SetLevelUp writes recast false and SetRecast writes
 * recast true, and both pass refid as the deviation.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class GodWeaponLevelUp : Base
    {
        private IntPtr SubPtr;

        public GodWeaponLevelUp() : base(0x3a)
        {
            this.SubPtr = Proto.C2SGodWeapon.get_levelup(Ptr);
        }

        public void SetLevelUp(int refid)
        {
            Proto.C2SGodWeapon.LevelUp.set_recast(SubPtr, false);
            // A refid of -1 skips the deviation. For example, SetLevelUp(-1) writes only recast
            // false, while SetLevelUp(7) also writes deviation 7.
            if (refid != -1)
            {
                Proto.C2SGodWeapon.LevelUp.set_deviation(SubPtr, refid);
            }
        }

        public void SetRecast(int refid)
        {
            Proto.C2SGodWeapon.LevelUp.set_recast(SubPtr, true);
            Proto.C2SGodWeapon.LevelUp.set_deviation(SubPtr, refid);
        }
    }
}
