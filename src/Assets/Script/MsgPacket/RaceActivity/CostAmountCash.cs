/*
 * Activity packet built with 48 that selects the costamount-cash sub-message and sets no fields.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class CostAmountCash : Base
	{
		private IntPtr indexPtr;

		public CostAmountCash()
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_costamount_cash(Ptr);
		}
	}
}
