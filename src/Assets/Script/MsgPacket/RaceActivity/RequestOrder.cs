/*
 * Selects the order-start sub-message of a misc packet. SetAmount writes the amount. SetTokens
 * appends each token in array order and adds nothing for an empty call.
 */
namespace MsgPacket
{
    using static Proto;

    internal class RequestOrder : MiscBase
    {
        public RequestOrder()
        {
            base.subPtr_ = Proto.Misc.get_order_start(base.Ptr);
        }

        public void SetAmount(int amount)
        {
            Proto.Amount.set_amount(base.subPtr_, amount);
        }

        public void SetTokens(params string[] tokens)
        {
            for (int i = 0; i < tokens.Length; i++)
            {
                Proto.Amount.add_token(base.subPtr_, tokens[i]);
            }
        }
    }
}
