/*
 * Selects the new-levelup sub-message of an activity packet built with 48. No fields are set.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class TLLvUpAwardMsg : Base
	{
		private IntPtr indexPtr;

		public TLLvUpAwardMsg()
			: base(48)
		{
			Proto.C2SActivity.get_new_levelup(Ptr);
		}
	}
}
