/*
 * Selects the star-point sub-message of an activity packet built with 48. No fields are set.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class StarPointValAwardMsg : Base
	{
		private IntPtr indexPtr;

		public StarPointValAwardMsg()
			: base(48)
		{
			Proto.C2SActivity.get_star_point(Ptr);
		}
	}
}
