/*
 * Selects the online-gift sub-message of an activity packet and writes the given index into it
 * during construction.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class OnlineGiftAwardMsg : Base
	{
		private IntPtr indexPtr;

		public OnlineGiftAwardMsg(int index)
			: base(48)
		{
			indexPtr = Proto.C2SActivity.get_online_gift(Ptr);
			Proto.Index.set_index(indexPtr, index);
		}
	}
}
