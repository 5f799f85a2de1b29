/*
 * Builds C_ACTIVITY packets for the lucky red envelope. The constructor selects the
 * luck_redenvelope part, and ReqRcvAward or ReqEnvelopeCount then selects its flaginfo_req or
 * num_req sub-request.
 */
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    /// <summary>
    /// 幸运红包请求数据
    /// </summary>
    class LuckRedEnvelopeMsg : Base
    {
        System.IntPtr subptr;
        public LuckRedEnvelopeMsg() : base((int)SPACKET.C_ACTIVITY)
        {
            subptr = Proto.C2SActivity.get_luck_redenvelope(Ptr);
        }
        /// <summary>
        /// 领取奖励
        /// </summary>
        public void ReqRcvAward()
        {
            Proto.C2SActivity.LuckRedEnvelope.get_flaginfo_req(subptr);
        }
        /// <summary>
        /// 请求红包的领取个数
        /// </summary>
        public void ReqEnvelopeCount()
        {
            Proto.C2SActivity.LuckRedEnvelope.get_num_req(subptr);
        }
    }
}
