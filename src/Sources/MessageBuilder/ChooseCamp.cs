/*
 * Builds a misc choose-camp request. It keeps the sub-message handle in its own subPtr field for
 * SetCamp, not in MiscBase's subPtr_.
 */
using System;
using PacketType = Proto.PacketType;
namespace MsgPacket
{
    class ChooseCamp : MiscBase
    {
        IntPtr subPtr;
        public ChooseCamp() : base() 
        {
            subPtr = Proto.Misc.get_choose_camp(Ptr);
        }
        public void SetCamp(int camp)
        { 
            Proto.Misc.ChooseCamp.set_camp(subPtr,camp);
        }
    }
}
