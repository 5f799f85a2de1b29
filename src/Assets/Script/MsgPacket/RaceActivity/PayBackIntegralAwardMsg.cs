/*
 * Selects the tl-payback-integral sub-message of an activity packet. It writes the index in the
 * constructor and keeps no pointer.
 */
using System;
using static Proto;

namespace MsgPacket
{
    internal class PayBackIntegralAwardMsg : Base
    {
        public PayBackIntegralAwardMsg(int index) : base(48)
        {
            var indexPtre = C2SActivity.get_tl_payback_integral(Ptr);
            Proto.Index.set_index(indexPtre, index);
        }
    }
}
