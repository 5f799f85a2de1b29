/*
 * Declares the GAME_HORSE base class with a protected subPtr_ for subclasses to set.
 */
using System;
using static Proto;

namespace MsgPacket
{
	class HorseMessage : Base
	{
		protected IntPtr subPtr_;

		public HorseMessage() :
			base((int)Proto.PacketType.GAME_HORSE)
		{}
	}
}
