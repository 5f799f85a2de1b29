/*
 * Builds a misc player-info query whose target sn is written through the shared SN setter.
 */
using PacketType = Proto.PacketType;

namespace MsgPacket
{
	class QueryPlayerInfo : MiscBase
	{
		public QueryPlayerInfo()
		{
			subPtr_ = Proto.Misc.get_query_player_info(Ptr);
		}

		public void setSn(int Sn)
		{
			Proto.SN.set_sn(subPtr_, Sn);
		}
	}
}
