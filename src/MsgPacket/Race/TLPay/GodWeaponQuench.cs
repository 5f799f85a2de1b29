namespace MsgPacket
{
    using static Proto;

    internal class GodWeaponQuench : Base
    {
        /// <summary>
        /// Selects the god-weapon quench sub-message and sets no fields.
        /// </summary>
        public GodWeaponQuench() : base(0x3a)
        {
            C2SGodWeapon.get_quench(Ptr);
        }
    }
}
