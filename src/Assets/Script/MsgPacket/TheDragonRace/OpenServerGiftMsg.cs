/*
 * Activity packet built with 48 that selects the open-server-gift sub-message and sets no fields.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class OpenServerGiftMsg : Base
	{
		private IntPtr OpenServerGiftPtr;

		public OpenServerGiftMsg()
			: base(48)
		{
			OpenServerGiftPtr = Proto.C2SActivity.get_open_server_gift(Ptr);
		}
	}
}
