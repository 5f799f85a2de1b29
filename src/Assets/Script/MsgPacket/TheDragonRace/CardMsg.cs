/*
 * Selects the card sub-message of a misc packet. ChangeGift writes the given key string into its
 * card field.
 */
namespace MsgPacket
{
    using static Proto;

    internal class CardMsg : MiscBase
    {
        public CardMsg()
        {
            this.subPtr_ = Proto.Misc.get_card(this.Ptr);
        }

        public void ChangeGift(string CDKey)
        {
            Proto.Misc.Card.set_card(this.subPtr_, CDKey);
        }
    }
}
