/*
 * Selects the first-pay sub-message of an activity packet built with 48. No fields are set.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class FirstPayMsg : Base
	{
		private IntPtr indexPtr;

		public FirstPayMsg()
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_first_pay(Ptr);
		}
	}
}
