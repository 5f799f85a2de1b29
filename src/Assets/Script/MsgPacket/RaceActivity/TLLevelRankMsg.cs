/*
 * Selects the limit-time level-rank sub-message of an activity packet. No fields are set.
 */
namespace MsgPacket
{
    using static Proto;

    internal class TLevelRankMsg : Base
    {
        public TLevelRankMsg() : base(0x30)
        {
            Proto.C2SActivity.get_limit_time_levelrank(this.Ptr);
        }
    }
}
