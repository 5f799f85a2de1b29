/*
 * Selects the tl-vip-lvup sub-message. SetLevel then takes its get-award request and writes the
 * level as that request's Index.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class VipTLAward : Base
	{
		private IntPtr tlVipLvUpAwardPtr;

		public VipTLAward()
			: base(48)
		{
			tlVipLvUpAwardPtr = Proto.C2SActivity.get_tl_vip_lvup(Ptr);
		}

		public void SetLevel(int level)
		{
			IntPtr awardReqPtr = Proto.C2SActivity.TLVipLvUpAward.get_get_award(tlVipLvUpAwardPtr);
			Proto.Index.set_index(awardReqPtr, level);
		}
	}
}
