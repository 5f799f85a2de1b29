/*
 * Selects the daily-medal request under the imperial-contest sub-message. subPtr_ is left
 * unchanged.
 */
using static Proto;

namespace MsgPacket
{
	internal class ImperialContestMedalDaily : ImperialContest
	{
		public ImperialContestMedalDaily()
			: base()
		{
			C2SActivity.ImperialContest.get_daily_medal_req(subPtr_);
		}
	}
}
