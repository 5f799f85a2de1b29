/*
 * Selects the order-verify sub-message of a misc packet. SetReceipt writes order id 0 and then
 * appends each receipt string as a token, in array order.
 */
namespace MsgPacket
{
    using static Proto;

    internal class RequestOrderVerify : MiscBase
    {
        public RequestOrderVerify()
        {
            base.subPtr_ = Proto.Misc.get_order_verify(base.Ptr);
        }

        public void SetReceipt(params string[] receipt)
        {
            Proto.Order.set_id(base.subPtr_, 0L);
            for (int i = 0; i < receipt.Length; i++)
            {
                Proto.Order.add_tokens(base.subPtr_, receipt[i]);
            }
        }
    }
}
