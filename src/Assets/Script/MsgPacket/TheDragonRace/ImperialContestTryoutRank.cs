/*
 * Selects the tryout-rank request under the imperial-contest sub-message. subPtr_ is left
 * unchanged.
 */
using static Proto;

namespace MsgPacket
{
	internal class ImperialContestTryoutRank : ImperialContest
	{
		public ImperialContestTryoutRank()
			: base()
		{
			C2SActivity.ImperialContest.get_tryout_rank_req(subPtr_);
		}
	}
}
