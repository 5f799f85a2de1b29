/*
 * Selects the time-limit item-exchange sub-message. SetExchangeAction then takes its exchange
 * request and writes the wanted result item id into it.
 */
using static Proto;
using System;

namespace MsgPacket
{
	internal class TimitLimitItemExchangeMsg : Base
	{
		protected IntPtr subPtr_;

		public TimitLimitItemExchangeMsg()
			: base(48)
		{
			subPtr_ = C2SActivity.get_time_limit_item_exchange(Ptr);
		}

		public void SetExchangeAction(int destItemId)
		{
			var exchangeReqPtr = C2SActivity.TimeLimitItemExchange.get_exchange_request(subPtr_);
			Proto.C2SActivity.TimeLimitItemExchange.ItemExchangeRequest.set_result_item_id(exchangeReqPtr, destItemId);
		}
	}
}
