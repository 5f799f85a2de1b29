/*
 * Selects the single-pay sub-message of an activity packet. SetIndex writes the given index into
 * it.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class SinglePayMsg : Base
	{
		private IntPtr indexPtr;

		public SinglePayMsg()
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_single_pay(Ptr);
		}

		public void SetIndex(int index)
		{
			C2SActivity.SinglePay.set_index(indexPtr, index);
		}
	}
}
