/*
 * Selects the knockout-rank request under the imperial-contest sub-message. subPtr_ is left
 * unchanged.
 */
using static Proto;

namespace MsgPacket
{
	internal class ImperialContestKnockout : ImperialContest
	{
		public ImperialContestKnockout()
			: base()
		{
			C2SActivity.ImperialContest.get_knockout_rank_req(subPtr_);
		}
	}
}
