/*
 * Builds C_ACTIVITY packets for the free_treasure activity. The constructor selects that part
 * once, and ReqEnter or ReqRankList then selects its enter or query_rank sub-request.
 */
using System;
using static Protocol;

/// <summary>
/// 灵玉殿(半价出售)
/// </summary>

namespace MsgPacket
{
    class FreeTreasurMsg : Base
    {
        IntPtr freeTreasurePtr;
        public FreeTreasurMsg() : base((int)SPACKET.C_ACTIVITY)
        {
            freeTreasurePtr = Proto.C2SActivity.get_free_treasure(Ptr);
        }
        /// <summary>
        /// 进入灵剑殿
        /// </summary>
        public void ReqEnter()
        {
            Proto.C2SActivity.FreeTreasure.get_enter(freeTreasurePtr);
        }
        /// <summary>
        /// 排行榜请求数据
        /// </summary>
        public void ReqRankList()
        {
            Proto.C2SActivity.FreeTreasure.get_query_rank(freeTreasurePtr);
        }
    }
}
