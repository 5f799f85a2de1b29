/*
 * Builds item packets of type GAME_ITEM. PickupItem's constructor selects the pickup sub-message,
 * and SetBoxIndex writes the chosen box index through its handle.
 */
using System;
using PacketType = Proto.PacketType;

namespace MsgPacket
{
    class DropItemBase : Base
    {
        protected IntPtr subPtr_;
        public DropItemBase()
            : base((int)Proto.PacketType.GAME_ITEM)
        { }
    }

    class PickupItem : DropItemBase
    {
        public PickupItem()
        {
            subPtr_ = Proto.DropItem.get_pickup_item(Ptr);
        }

        public void SetBoxIndex(int index)
        {
            Proto.DropItem.PickupItem.set_box_index(subPtr_, index);
        }
    }
}
