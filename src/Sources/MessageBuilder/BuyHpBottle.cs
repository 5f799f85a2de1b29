/*
 * Builds a misc buy-HP-bottle request. The constructor stores the sub-message handle that SetSuil
 * writes the suit into.
 */
using PacketType = Proto.PacketType;

namespace MsgPacket
{
    class BuyHpBottle : MiscBase
    {
        public BuyHpBottle() : base()
        {
            subPtr_ = Proto.Misc.get_buy_hp_bottle(Ptr);
        }

        public void SetSuil(int suit)
        {
            Proto.Misc.BuyHpBottle.set_suit(subPtr_, suit);
        }
    }
}
