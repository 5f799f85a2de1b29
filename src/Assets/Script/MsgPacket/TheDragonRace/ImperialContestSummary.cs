/*
 * Selects the summary request under the imperial-contest sub-message. subPtr_ is left unchanged.
 */
using static Proto;

namespace MsgPacket
{
	internal class ImperialContestSummary : ImperialContest
	{
		public ImperialContestSummary()
			: base()
		{
			C2SActivity.ImperialContest.get_summary_req(subPtr_);
		}
	}
}
