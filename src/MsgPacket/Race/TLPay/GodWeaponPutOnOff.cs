namespace MsgPacket
{
    using static Proto;

    internal class GodWeaponPutOnOff : Base
    {
        /// <summary>
        /// Selects the god-weapon equip sub-message and sets no fields.
        /// </summary>
        public GodWeaponPutOnOff() : base(0x3a)
        {
            C2SGodWeapon.get_equip(Ptr);
        }
    }
}
