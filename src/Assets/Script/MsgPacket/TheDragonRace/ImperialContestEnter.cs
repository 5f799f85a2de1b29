/*
 * Selects the enter request under the imperial-contest sub-message. subPtr_ is left on the parent.
 */
using static Proto;

namespace MsgPacket
{
	internal class ImperialContestEnter : ImperialContest
	{
		public ImperialContestEnter()
			: base()
		{
			C2SActivity.ImperialContest.get_enter_req(subPtr_);
		}
	}
}
