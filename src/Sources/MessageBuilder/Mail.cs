/*
 * Builds mail packets. The action is stamped on the top-level message at construction. setContent
 * and addMsgSn both call add_mail_sn, so each call adds one more mail sn.
 */
using System;
using PacketType = Proto.PacketType;

namespace MsgPacket
{
	class MailBase : Base
	{
		public MailBase()
		:base((int)Proto.PacketType.GAME_MAIL){}
	}

	class Mail : MailBase
	{
		public Mail(Proto.Mail.Action action)
		{
			Proto.Mail.set_action(Ptr, (int)action);
		}
		
		public void setContent(long msgSn)
		{
			Proto.Mail.add_mail_sn(Ptr,msgSn);
		}

		public void addMsgSn(long msgSn)
		{
			Proto.Mail.add_mail_sn(Ptr, msgSn);
		}

		public void SetOneKey()
		{
			Proto.Mail.set_one_key(Ptr, true);
		}
	}
}
