/*
 * Builds a misc packet asking for a rank digest. The constructor selects the query sub-message and
 * writes the rank type and the count in one step.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class QueryRankDigest : MiscBase
    {
        public QueryRankDigest(Proto.RankInfo.Type type, int count)
        {
            this.subPtr_ = Proto.Misc.get_query_rank_digest(this.Ptr);
            Proto.Misc.QueryRankInfo.set_type(this.subPtr_, type);
            Proto.Misc.QueryRankInfo.set_count(this.subPtr_, count);
        }
    }
}
