/*
 * Activity packet built with 48 that keeps the mars-tower sub-message for subclasses.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class AresTower : Base
	{
		protected IntPtr subPtr_;

		public AresTower()
			: base(48)
		{
			subPtr_ = Proto.C2SActivity.get_mars_tower(Ptr);
		}
	}
}
