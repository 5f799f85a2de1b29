/*
 * Selects the pay-amount sub-message of an activity packet built with 48. SetAmount writes the
 * amount as its Index field.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class ChargeAwardMsg : Base
	{
		private IntPtr indexPtr;

		public ChargeAwardMsg()
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_pay_amount(Ptr);
		}

		public void SetAmount(int amount)
		{
			Proto.Index.set_index(indexPtr, amount);
		}
	}
}
