/*
 * God-weapon packet built with 0x3a that selects the quench-completed sub-message and sets no
 * fields.
 */
namespace MsgPacket
{
    using static Proto;

    internal class GodWeaponFullQuench : Base
    {
        public GodWeaponFullQuench() : base(0x3a)
        {
            C2SGodWeapon.get_quench_completed(Ptr);
        }
    }
}
