/*
 * Activity packet built with 48 that selects the imperial-contest sub-message. Subclasses pick a
 * request under subPtr_.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class ImperialContest : Base
	{
		protected IntPtr subPtr_;

		public ImperialContest()
			: base(48)
		{
			subPtr_ = Proto.C2SActivity.get_imperial_contest(Ptr);
		}
	}
}
