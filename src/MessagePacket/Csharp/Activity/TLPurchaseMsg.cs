/*
 * Builds C_ACTIVITY packets for tl_purchase. The constructor selects that part, ReqRemain selects
 * its data request, and ReqPurchase writes the amount to buy into the num sub-message through the
 * shared Proto.Index setter.
 */
using System;
using static Protocol;

/// <summary>
/// TL半价
/// </summary>

namespace MsgPacket
{
    class TLPurchaseMsg : Base
    {
        IntPtr tlPurchasePtr;
        public TLPurchaseMsg() : base((int)SPACKET.C_ACTIVITY)
        {
            tlPurchasePtr = Proto.C2SActivity.get_tl_purchase(Ptr);
        }
        /// <summary>
        /// 请求剩余次数
        /// </summary>
        public void ReqRemain()
        {
            Proto.C2SActivity.TLPurchase.get_data(tlPurchasePtr);
        }
        /// <summary>
        /// 请求购买物品
        /// </summary>
        public void ReqPurchase(int num)
        {
            IntPtr ptr = Proto.C2SActivity.TLPurchase.get_num(tlPurchasePtr);
            Proto.Index.set_index(ptr, num);
        }
    }
}
