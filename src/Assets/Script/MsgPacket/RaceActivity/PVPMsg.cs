/*
 * Builds a PVP packet with 9 and fills it directly through Ptr, with no sub-message. Request uses
 * action 1 with a player sn, Refuse uses action 2, and Agree uses action 3 with a player sn.
 */
using static Proto;

namespace MsgPacket
{
	internal class PVPMsg : Base
	{
		public PVPMsg()
			: base(9)
		{
		}

		public void Agree(int playerSn)
		{
			Proto.PVP.set_action(Ptr, 3);
			Proto.PVP.set_sn(Ptr, playerSn);
		}

		public void Refuse()
		{
			Proto.PVP.set_action(Ptr, 2);
		}

		public void Request(int playerSn)
		{
			Proto.PVP.set_action(Ptr, 1);
			Proto.PVP.set_sn(Ptr, playerSn);
		}
	}
}
