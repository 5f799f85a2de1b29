/*
 * Wing requests share WingMessage, a base message built with 0x39 that holds subPtr_. Each
 * subclass sets a sub-id on Ptr and then takes the matching sub-message: WingAdvanceRequest 2,
 * WingStarRequest 3, EquipWingRequest 6 and UnEquipWingRequest 7. None of them writes a field
 * after that.
 */
namespace MsgPacket
{
    using System;

    internal class EquipWingRequest : WingMessage
    {
        public EquipWingRequest()
        {
            Proto.C2SWing.set_subid(this.Ptr, 6);
            this.subPtr_ = Proto.C2SWing.get_equip_wing(this.Ptr);
        }
    }

    internal class UnEquipWingRequest : WingMessage
    {
        public UnEquipWingRequest()
        {
            Proto.C2SWing.set_subid(this.Ptr, 7);
            this.subPtr_ = Proto.C2SWing.get_unequip_wing(this.Ptr);
        }
    }

    internal class WingAdvanceRequest : WingMessage
    {
        public WingAdvanceRequest()
        {
            Proto.C2SWing.set_subid(this.Ptr, 2);
            this.subPtr_ = Proto.C2SWing.get_advance_request(this.Ptr);
        }
    }

    internal class WingMessage : Base
    {
        protected IntPtr subPtr_;

        /// <summary>
        /// The subclasses call this constructor implicitly, so every wing request gets 0x39 before
        /// its sub-id is set.
        /// </summary>
        public WingMessage() : base(0x39)
        {
        }
    }

    internal class WingStarRequest : WingMessage
    {
        public WingStarRequest()
        {
            Proto.C2SWing.set_subid(this.Ptr, 3);
            this.subPtr_ = Proto.C2SWing.get_star_request(this.Ptr);
        }
    }
}
