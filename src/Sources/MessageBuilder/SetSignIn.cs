/*
 * Builds two misc sign-in requests. Each constructor only selects its sub-message and stores the
 * handle; there are no fields to set.
 */
using PacketType = Proto.PacketType;

namespace MsgPacket
{
	class SetSignIn : MiscBase
	{
		public SetSignIn()
		{
			subPtr_ = Proto.Misc.get_sign(Ptr);
		}
	}

	/// <summary>
	/// 请求月累计签到
	/// </summary>
	class MonthSignRequestMsg : MiscBase
	{
		public MonthSignRequestMsg()
		{
			subPtr_ = Proto.Misc.get_month_sign_request(Ptr);

		}
	}
}
