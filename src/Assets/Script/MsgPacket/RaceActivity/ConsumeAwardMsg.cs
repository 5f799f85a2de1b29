/*
 * Steps from the cost-amount sub-message down to its get-award request. It keeps just that inner
 * pointer, which SetIndex then fills.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class ConsumeAwardMsg : Base
	{
		private IntPtr indexPtr;

		public ConsumeAwardMsg()
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_cost_amount(Ptr);
			indexPtr = Proto.C2SActivity.CostAmount.get_get_award(indexPtr);
		}

		public void SetIndex(int index)
		{
			Proto.Index.set_index(indexPtr, index);
		}
	}
}
