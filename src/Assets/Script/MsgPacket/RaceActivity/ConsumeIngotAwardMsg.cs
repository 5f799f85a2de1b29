/*
 * Steps from the tl-pay-amount sub-message down to its get-award request. It keeps just that inner
 * pointer, which SetIndex then fills.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class ConsumeIngotAwardMsg : Base
	{
		private IntPtr indexPtr;

		public ConsumeIngotAwardMsg()
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_tl_pay_amount(Ptr);
			indexPtr = Proto.C2SActivity.TLPayAmount.get_get_award(indexPtr);
		}

		public void SetIndex(int index)
		{
			Proto.Index.set_index(indexPtr, index);
		}
	}
}
