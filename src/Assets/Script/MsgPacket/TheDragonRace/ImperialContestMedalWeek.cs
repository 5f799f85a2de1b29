/*
 * Selects the week-medal request under the imperial-contest sub-message. subPtr_ is left
 * unchanged.
 */
using static Proto;

namespace MsgPacket
{
	internal class ImperialContestMedalWeek : ImperialContest
	{
		public ImperialContestMedalWeek()
			: base()
		{
			C2SActivity.ImperialContest.get_week_medal_req(subPtr_);
		}
	}
}
