/*
 * Narrows subPtr_ to the score-to-money request, so SetIntegral and SetType write straight into
 * that request and not into the boat-arrow message.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class BorrowArrowExchange : BorrowArrow
    {
        public BorrowArrowExchange()
        {
            // After this line, subPtr_ no longer points at the parent boat-arrow message.
            this.subPtr_ = Proto.C2SActivity.BoatArrow.get_score_money_req(this.subPtr_);
        }

        public void SetIntegral(int integral)
        {
            Proto.C2SActivity.BoatArrow.ScoreToMoney.set_score(this.subPtr_, integral);
        }

        public void SetType(Proto.C2SActivity.BoatArrow.ScoreToMoney.Type type)
        {
            Proto.C2SActivity.BoatArrow.ScoreToMoney.set_type(this.subPtr_, type);
        }
    }
}
