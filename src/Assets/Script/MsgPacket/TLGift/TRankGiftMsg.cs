/*
 * Selects the limit-time-fightval sub-message of an activity packet. No fields are set.
 */
using System;

namespace MsgPacket
{
	internal class TRankGiftMsg : Base
	{
		protected IntPtr subPtr;

		public TRankGiftMsg()
			: base(48)
		{
			subPtr = Proto.C2SActivity.get_limit_time_fightval(Ptr);
		}
	}
}
