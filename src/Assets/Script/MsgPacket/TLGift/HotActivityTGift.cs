/*
 * Activity packet built with 48 that selects the limit-time-gift sub-message and sets no fields.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class HotActivityTGift : Base
	{
		protected IntPtr subPtr;

		public HotActivityTGift()
			: base(48)
		{
			subPtr = Proto.C2SActivity.get_limit_time_gift(Ptr);
		}
	}
}
