/*
 * Holds three C_ACTIVITY packets for the lucky wheel, each complete once constructed. Every
 * constructor selects the lucky_wheel part and then one request on it: enter for the wheel data,
 * draw for a spin, or get_award for the final reward.
 */
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    /// <summary>
    /// 幸运大转盘数据请求
    /// </summary>
    internal class LuckyWheelDataRequest : Base
    {
        public LuckyWheelDataRequest() : base((int)SPACKET.C_ACTIVITY)
        {
            System.IntPtr Ptr_ = Proto.C2SActivity.get_lucky_wheel(Ptr);
            Proto.C2SActivity.LuckyWheel.get_enter(Ptr_);
        }
    }
    /// <summary>
    /// 幸运大转盘抽奖请求
    /// </summary>
    internal class LuckyWheelAwardIndexRequest : Base
    {
        public LuckyWheelAwardIndexRequest() : base((int)SPACKET.C_ACTIVITY)
        {
            System.IntPtr Ptr_ = Proto.C2SActivity.get_lucky_wheel(Ptr);
            Proto.C2SActivity.LuckyWheel.get_draw(Ptr_);
        }
    }
    /// <summary>
    /// 幸运大转盘领取最终奖励
    /// </summary>
    internal class LuckyWheelAwardRequest : Base
    {
        public LuckyWheelAwardRequest() : base((int)SPACKET.C_ACTIVITY)
        {
            System.IntPtr Ptr_ = Proto.C2SActivity.get_lucky_wheel(Ptr);
            Proto.C2SActivity.LuckyWheel.get_get_award(Ptr_);
        }
    }
}
