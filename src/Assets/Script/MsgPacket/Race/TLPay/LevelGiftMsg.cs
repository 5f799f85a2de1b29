/*
 * Selects the level-giftbag sub-message of a misc packet. ReceiveLevelGift writes the given level
 * into it.
 */
namespace MsgPacket
{
    internal class LevelGiftMsg : MiscBase
    {
        public LevelGiftMsg()
        {
            this.subPtr_ = Proto.Misc.get_level_giftbag(this.Ptr);
        }

        public void ReceiveLevelGift(int level)
        {
            Proto.Misc.LevelGiftBag.set_level(this.subPtr_, level);
        }
    }
}
