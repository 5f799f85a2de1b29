/*
 * Builds GAME_PRODUCT packets; CompoundMessage selects the item-compound sub-message and fills it
 * with one call.
 */
using System;
using PacketType = Proto.PacketType;

namespace MsgPacket
{
    class ProductMessage : Base
    {
        protected IntPtr subPtr_;
        public ProductMessage()
            : base((int)Proto.PacketType.GAME_PRODUCT)
        { }
    }

    class CompoundMessage : ProductMessage
    {
        public CompoundMessage()
        {
            subPtr_ = Proto.Product.get_item_compound(Ptr);
        }

        /// <summary>
        /// All three fields are written together, so this method never leaves some of them
        /// unwritten.
        /// </summary>
        public void SetCompoundData(Proto.Product.ItemCompound.Type type, int refid, int count)
        {
            Proto.Product.ItemCompound.set_id(subPtr_, refid);
            Proto.Product.ItemCompound.set_type(subPtr_, type);
            Proto.Product.ItemCompound.set_count(subPtr_, count);
        }
    }
}
