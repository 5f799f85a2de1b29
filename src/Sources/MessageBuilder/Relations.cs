/*
 * Builds relation packets. The action is cast to int and written at construction, then sn, rs and
 * name go straight onto the top-level message.
 */
using System;
using PacketType = Proto.PacketType;

namespace MsgPacket
{
	class Relations : Base
	{
		public Relations(Proto.Relation.Action action)
			: base((int)Proto.PacketType.GAME_RELATION)
		{
			Proto.Relation.set_action(Ptr, (int)action);
		}

		public void SetSn(int sn)
		{
			Proto.Relation.set_sn(Ptr,sn);
		}

		public void SetRs(int rs)
		{
			Proto.Relation.set_rs(Ptr,rs);
		}

		public void SetName(string name)
		{
			Proto.Relation.set_name(Ptr,name);
		}
	}
}
