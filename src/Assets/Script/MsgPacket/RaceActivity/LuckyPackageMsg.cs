/*
 * Selects the lucklybag sub-message of an activity packet built with 48. No fields are set.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class LuckyPackageMsg : Base
	{
		private IntPtr indexPtr;

		public LuckyPackageMsg()
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_lucklybag(Ptr);
		}
	}
}
