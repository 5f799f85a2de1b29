/*
 * Selects the query-self request under the mars-tower sub-message. subPtr_ keeps pointing at the
 * parent.
 */
using static Proto;

namespace MsgPacket
{
	internal class AresTowerSelfRank : AresTower
	{
		public AresTowerSelfRank()
			: base()
		{
			C2SActivity.MarsTower.get_query_self_req(subPtr_);
		}
	}
}
