/*
 * Builds a misc use-HP-bottle request that only selects its sub-message.
 */
using PacketType = Proto.PacketType;

namespace MsgPacket
{
    class UseHpBottle : MiscBase
    {
        public UseHpBottle() : base()
        {
            subPtr_ = Proto.Misc.get_use_hp_bottle(Ptr);
        }
    }
}
