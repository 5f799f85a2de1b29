/*
 * Builds a misc rank-info query whose rank type is fixed at construction and written into the
 * query sub-message.
 */
using System;
using PacketType = Proto.PacketType;

namespace MsgPacket
{
	class QueryRankInfo : MiscBase
	{
		public QueryRankInfo(Proto.RankInfo.Type type):base()
		{
			subPtr_ = Proto.Misc.get_query_rank_info(Ptr);
			Proto.Misc.QueryRankInfo.set_type(subPtr_, type);
		}
	}
}
