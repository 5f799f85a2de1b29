using System;
using Proto;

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
