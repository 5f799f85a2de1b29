/*
 * Steps from the tl-pay-amount-n1 sub-message down to its get-award request and keeps that
 * pointer. SetAward writes an award index and a choice into that request.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class RechargeAwardMsg : Base
	{
		private IntPtr awardPtr;

		public RechargeAwardMsg()
			: base(48)
		{
			awardPtr = Proto.C2SActivity.get_tl_pay_amount_n1(Ptr);
			awardPtr = Proto.C2SActivity.TLPayAmountN1.get_get_award(awardPtr);
		}

		public void SetAward(int index, int choice)
		{
			Proto.C2SActivity.TLPayAmountN1.Award.set_index(awardPtr, index);
			Proto.C2SActivity.TLPayAmountN1.Award.set_choice(awardPtr, choice);
		}
	}
}
