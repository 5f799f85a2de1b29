/*
 * Selects the break-trap sub-message of a misc packet and sets no fields.
 */
namespace MsgPacket
{
    internal class BreakTrap : MiscBase
    {
        public BreakTrap()
        {
            this.subPtr_ = Proto.Misc.get_break_trap(this.Ptr);
        }
    }
}
