/*
 * Builds an offline-experience request that writes the action, cast to int, and the double rate
 * straight onto the top-level message at construction.
 */
using System;
using PacketType = Proto.PacketType;

namespace MsgPacket
{
	class OfflineExpBase : Base
	{
		public OfflineExpBase()
		: base((int)Proto.PacketType.GAME_OFFLINEEXP){}
	}

    class OfflineExp : OfflineExpBase
    {
        public OfflineExp(Proto.OfflineExp.Action action, int rate)
        {
            Proto.OfflineExp.set_action(Ptr, (int)action);
            Proto.OfflineExp.set_doublerate(Ptr, rate);
        }
    }
}
