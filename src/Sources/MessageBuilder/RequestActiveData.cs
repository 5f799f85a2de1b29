/*
 * Builds a misc active-reward request; the degree type is cast to int and written when the object
 * is constructed.
 */
using PacketType = Proto.PacketType;

namespace MsgPacket
{
	class RequestActiveRequest: MiscBase
	{
		public RequestActiveRequest(ActiveDegreeType type):base()
		{
			subPtr_ = Proto.Misc.get_request_active_reward(Ptr);
			Proto.Misc.ActiveRewardRequest.set_active_degree_type(subPtr_, (int)type);
		}
	}
}
