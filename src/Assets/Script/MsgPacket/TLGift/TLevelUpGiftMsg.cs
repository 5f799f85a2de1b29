/*
 * Selects the limit-time-levelup sub-message of an activity packet. ReceiveGift writes the level
 * as its Index field.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class TLevelUpGiftMsg : Base
	{
		protected IntPtr subPtr;

		public TLevelUpGiftMsg()
			: base(48)
		{
			subPtr = Proto.C2SActivity.get_limit_time_levelup(Ptr);
		}

		public void ReceiveGift(int level)
		{
			Proto.Index.set_index(subPtr, level);
		}
	}
}
