/*
 * Selects the query request under the mars-tower sub-message. subPtr_ keeps pointing at the
 * parent.
 */
using static Proto;

namespace MsgPacket
{
	internal class AresTowerRankList : AresTower
	{
		public AresTowerRankList()
			: base()
		{
			C2SActivity.MarsTower.get_query_req(subPtr_);
		}
	}
}
