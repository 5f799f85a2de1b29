using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class StoreBase : Base
    {
        protected IntPtr subPtr_;

        public StoreBase()
            : base(12)
        {
        }  
    }

    class GetStoreItemList : StoreBase
    {
        public GetStoreItemList(uint version)
        {
            subPtr_ = Store.get_store_list_request(Ptr);
            Store.StoreListRequest.set_version(subPtr_, version);
        }
    }

    class GetMysteryShopItemList : StoreBase
    {
        public GetMysteryShopItemList(uint version)
        {
            subPtr_ = Store.get_mysteryshop_list_request(Ptr);
            Store.StoreListRequest.set_version(subPtr_, version);
        }
    }

    class BuyStore : StoreBase
    {
        public BuyStore(int storeId, int count)
        {
            subPtr_ = Store.get_store_buy(Ptr);
            Store.StoreBuy.set_store_id(subPtr_, storeId);
            Store.StoreBuy.set_count(subPtr_, count);
        }

    }

    // 快捷购买
    class QuickBuyItemMsg : StoreBase
    {
        public QuickBuyItemMsg(int itemId, int count)
        {
            subPtr_ = Store.get_quick_buy_item(Ptr);
            Store.QuickBuyItem.set_item_id(subPtr_, itemId);
            Store.QuickBuyItem.set_count(subPtr_, count);
        }
    }

    class RenewalItemTime : StoreBase
    {
        public RenewalItemTime(int index, int bagType)
        {
            subPtr_ = Store.get_renewal_time_request(Ptr);
            Store.RenewalTimeRequest.set_index(subPtr_, index);
            Store.RenewalTimeRequest.set_bag_type(subPtr_, bagType);
        }
    }
}
