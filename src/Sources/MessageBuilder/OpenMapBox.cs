/*
 * Builds a misc open-map-box request. The constructor keeps the sub-message handle, and the four
 * setters each fill one independent field (item index, quest index, sn or tool index) in any
 * order.
 */
using PacketType = Proto.PacketType;

namespace MsgPacket
{
    class OpenMapBox : MiscBase
    {
        public OpenMapBox()
            : base()
        {
            subPtr_ = Proto.Misc.get_open_map_box(Ptr);
        }

		public void SetItemIndex( int index )
		{
			Proto.Misc.OpenMapBox.set_item_index( subPtr_ , index );
		}

		public void SetQuestIndex( int index )
		{
			Proto.Misc.OpenMapBox.set_quest_index( subPtr_ , index );
		}

        public void SetSn(int sn)
        {
            Proto.Misc.OpenMapBox.set_sn(subPtr_, sn);
        }

        public void SetToolIndex(int index)
        {
            Proto.Misc.OpenMapBox.set_tool_index(subPtr_, index);
        }
    }
}
