/*
 * Selects the soul-temple sub-message. ExtractSoul picks its obtain request and writes an index
 * into it. RequestPlayerMsg picks the click request, which has no fields.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class SoulTempleMsg : Base
	{
		private IntPtr SoulTemplePtr;

		public SoulTempleMsg()
			: base(48)
		{
			SoulTemplePtr = Proto.C2SActivity.get_soul_temple(Ptr);
		}

		public void ExtractSoul(int index)
		{
			IntPtr reqPtr = Proto.C2SActivity.SoulTemple.get_obtain_req(SoulTemplePtr);
			Proto.Index.set_index(reqPtr, index);
		}

		public void RequestPlayerMsg()
		{
			Proto.C2SActivity.SoulTemple.get_click_req(SoulTemplePtr);
		}
	}
}
