/*
 * Keeps the local player's view of several server-pushed activities and of its item containers in
 * step with the server, and sends the matching requests. Activity packets (heavenly luck, resist
 * enemy, holiday panel) copy their fields into player state and turn the main-screen shortcut
 * buttons on or off. Item packets go through ProcessOnItemMain, which branches on the packet subid
 * and the bag type to handlers for added items, data changes, time-outs, collation, expiration
 * updates and soul items. Bag writes go through BagSetItem, which keeps the itemSize_ occupancy
 * count and raises the change events. Use requests are checked by BagCanUseItem before SendUseItem
 * posts the slot and the matching quest index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static Proto;
using GameProtocol;
using Common.Structs;
using Object = UnityEngine.Object;
using xc;
using static Proto.Misc;
using MsgPacket;

internal partial class MainPlayer : ClientRole
{
    /// <summary>
    /// Clears the open flag but still copies map, position and begin/end times from the closing
    /// packet, so the last known location and schedule stay readable after the shortcut is hidden.
    /// </summary>
    public void HeavenlyLuckClose(IntPtr ptr)
    {
        heavenly_luck_flag = false;
        heavenly_luck_map_id = HeavenlyLuck.get_map_id(ptr);
        heavenly_luck_pos_x = HeavenlyLuck.get_x(ptr);
        heavenly_luck_pos_y = HeavenlyLuck.get_y(ptr);
        heavenly_luck_open_time = HeavenlyLuck.get_begin_time(ptr);
        heavenly_luck_close_time = HeavenlyLuck.get_end_time(ptr);
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.HeavenlyLuck, false);
    }

    /// <summary>
    /// Reports heavenly_luck_flag, which HeavenlyLuckClose sets to false.
    /// </summary>
    public bool CheckHeavenlyLuckOpen()
    {
        return heavenly_luck_flag;
    }

    /// <summary>
    /// One packet type serves two activities: the festival field picks which set of flag, map and
    /// position fields is filled and which shortcut grid is shown. The festival shortcut appears
    /// only when World.IsNormal() is true at this moment, while the regular one is always shown.
    /// </summary>
    public void ResistEnemyOpen(IntPtr ptr)
    {
        bool festival = ResistEnemy.get_festival(ptr);
        if (festival)
        {
            resist_enemy_festival_flag = true;
            resist_enemy_festival_map_id = ResistEnemy.get_map_id(ptr);
            resist_enemy_festival_pos_x = ResistEnemy.get_x(ptr);
            resist_enemy_festival_pos_y = ResistEnemy.get_y(ptr);
            MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.ResistEnemyFestival, World.IsNormal());
        }
        else
        {
            resist_enemy_flag = true;
            resist_enemy_map_id = ResistEnemy.get_map_id(ptr);
            resist_enemy_pos_x = ResistEnemy.get_x(ptr);
            resist_enemy_pos_y = ResistEnemy.get_y(ptr);
            MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.ResistEnemy, true);
        }
    }
    /// <summary>
    /// Uses the same festival field as ResistEnemyOpen, so each activity is closed on its own; only
    /// the flag is reset, and the stored map and position are kept.
    /// </summary>
    public void ResistEnemyClose(IntPtr ptr)
    {
        bool festival = ResistEnemy.get_festival(ptr);
        if (festival)
        {
            resist_enemy_festival_flag = false;
            MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.ResistEnemyFestival, false);
        }
        else
        {
            resist_enemy_flag = false;
            MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.ResistEnemy, false);
        }
    }
    public bool CheckResistEnemyOpen()
    {
        return resist_enemy_flag;
    }
    public bool CheckResistEnemyFestivalOpen()
    {
        return resist_enemy_festival_flag;
    }

    #region 节日活动面板
    /// <summary>
    /// Drops any cached panel content so that content for this activity window has to be fetched
    /// again, then records the window times and shows the shortcut only in the normal world state.
    /// </summary>
    public void OnHolidayActivityPanelShow(IntPtr ptr)
    {
        holidayActivityPanelData = null;
        holidayactivity_flag = true;
        holidayactivity_open_time = HolidayActivityPush.get_begin_time(ptr);
        holidayactivity_close_time = HolidayActivityPush.get_end_time(ptr);
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.HolidayActivity, World.IsNormal());
    } 

    /// <summary>
    /// Clears the cached content together with the flag, so a later open cannot show entries from
    /// the closed activity.
    /// </summary>
    public void OnHolidayActivityPanelClose()
    {
        holidayActivityPanelData = null;
        holidayactivity_flag = false;
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.HolidayActivity, false);
    }

    public bool CheckHolidayActivityOpen()
    {
        return holidayactivity_flag;
    }

    //发送请求
    public void RequestHlidayActivityContent()
    {
        // The message object is disposed by the using block right after Send.
        using (MsgPacket.RequestHolidayActivityContentMsg msg = new MsgPacket.RequestHolidayActivityContentMsg())
        {
            msg.Send();
        }
    }

    /// <summary>
    /// Rebuilds the panel content from the response: the array is sized by push_items_size, and
    /// each entry copies activity type, two params, four item id and count pairs, name, content and
    /// time from its sub-record. The UI is opened only after every entry is filled, so it reads
    /// complete data; an empty list still opens the panel with a zero-length array.
    /// </summary>
    public void OnHolidayActivityContentResponse(IntPtr ptr)
    {
        int pushItemSize = ResponseHolidayActivityContent.push_items_size(ptr);
        holidayActivityPanelData = new HolidayActivityPanel[pushItemSize];
        for (int i = 0; i < pushItemSize; i++)
        {
            IntPtr subPtr = ResponseHolidayActivityContent.get_push_items(ptr, i);
            holidayActivityPanelData[i].ActivityType = ResponseHolidayActivityContent.OneHolidayActivityContent.get_activity_type(subPtr);
            holidayActivityPanelData[i].param1 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_param1(subPtr);
            holidayActivityPanelData[i].param2 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_param2(subPtr);
            holidayActivityPanelData[i].item1 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_id1(subPtr);
            holidayActivityPanelData[i].count1 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_count1(subPtr);
            holidayActivityPanelData[i].item2 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_id2(subPtr);
            holidayActivityPanelData[i].count2 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_count2(subPtr);
            holidayActivityPanelData[i].item3 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_id3(subPtr);
            holidayActivityPanelData[i].count3 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_count3(subPtr);
            holidayActivityPanelData[i].item4 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_id4(subPtr);
            holidayActivityPanelData[i].count4 = ResponseHolidayActivityContent.OneHolidayActivityContent.get_item_count4(subPtr);
            holidayActivityPanelData[i].name = ResponseHolidayActivityContent.OneHolidayActivityContent.get_name(subPtr);
            holidayActivityPanelData[i].content = ResponseHolidayActivityContent.OneHolidayActivityContent.get_content(subPtr);
            holidayActivityPanelData[i].time = ResponseHolidayActivityContent.OneHolidayActivityContent.get_time(subPtr);
        }
        HolidayActivityPanelUI.OpenHolidayActivityPanelUI();
    }
    #endregion
  
    /// <summary>
    /// The request kind is set on the message before it is sent; the message is disposed when the
    /// block ends.
    /// </summary>
    public void RequestRoomEscapseRank()
    {
        using (MsgPacket.RoomEscapse req = new MsgPacket.RoomEscapse())
        {
            req.RankListReq();
            req.Send();
        }
    }

    /// <summary>
    /// Same build, send and dispose pattern as the other request helpers, with ReqEnter choosing
    /// the request kind.
    /// </summary>
    public void FreeTreesureReqEnter()
    {
        using (MsgPacket.FreeTreasurMsg req = new MsgPacket.FreeTreasurMsg())
        {
            req.ReqEnter();
            req.Send();
        }
    }

    public void FreeTreesureReqRankList()
    {
        using (MsgPacket.FreeTreasurMsg req = new MsgPacket.FreeTreasurMsg())
        {
            req.ReqRankList();
            req.Send();
        }
    }

    /// <summary>
    /// Passes num to ReqPurchase, sends the message and disposes it.
    /// </summary>
    public void TLPurchaseReq(int num)
    {
        using (MsgPacket.TLPurchaseMsg req = new MsgPacket.TLPurchaseMsg())
        {
            req.ReqPurchase(num);
            req.Send();
        }
    }

    public void TLPurchaseReqRemain()
    {
        using (MsgPacket.TLPurchaseMsg req = new MsgPacket.TLPurchaseMsg())
        {
            req.ReqRemain();
            req.Send();
        }
    }

    /// <summary>
    /// Every bag slot change reports to BagItemChanged listeners and then to
    /// OnPlayerPropertyChanged with the BagItem property.
    /// </summary>
    private void RaiseBagItemChangedEvent(int index, ClientItem item)
    {
        if (BagItemChanged != null)
            BagItemChanged(index, item);

        OnPlayerPropertyChanged(Quest.PlayerProperty.BagItem, false);
    }

    /// <summary>
    /// Listeners get ItemLogType, which ProcessOnItemMain sets from the packet being handled, so
    /// the log type matches only while that packet is processed.
    /// </summary>
    private void RaiseObtainNewItem(ClientItem item, int count)
    {
        if (OnObtainNewItemAction != null)
            OnObtainNewItemAction(item, count, ItemLogType);
    }

    private void RaiseRemoveItem(ClientItem item, int count)
    {
        if (OnRemoveItemAction != null)
            OnRemoveItemAction(item, count, ItemLogType);
    }

    /// <summary>
    /// Capacity is clamped to 60. BagSizeChanged fires only when the size grows from a nonzero
    /// value, so the first assignment from 0 is silent. Example: 0 to 48 raises nothing, 48 to 54
    /// raises (48, 54), and 70 is stored as 60.
    /// </summary>
    public int bagSize
    {
        get
        {
            return bagSize_;
        }

        set
        {
            value = (value > 60) ? 60 : value;

            if (value > bagSize_ && bagSize_ != 0) //背包扩容
            {
                if (BagSizeChanged != null)
                    BagSizeChanged(bagSize_, value);
            }

            bagSize_ = value;
        }
    }

    /// <summary>
    /// Keeps itemSize_ equal to the number of occupied slots: it goes up on empty-to-item, down on
    /// item-to-empty, and stays the same on replacement. The change event is raised even when
    /// nothing changes. BagGetEmptyGridsFast depends on this count.
    /// </summary>
    private void BagSetItem(int index, ClientItem item)
    {
        if (Bag[index] == null && item != null)
        {
            ++itemSize_;
        }

        if (Bag[index] != null && item == null)
        {
            --itemSize_;
        }

        Bag[index] = item;
        RaiseBagItemChangedEvent(index, item);
    }

    /// <summary>
    /// Only the bag and storehouse sizes are handled; any other bag type is ignored.
    /// </summary>
    public void ProcessExtendsCells(int bagType, int size)
    {
        if (bagType == (int)BagType.BAG) //背包
        {
            bagSize = size;
        }
        else if (bagType == (int)BagType.STOREHOUSE) //仓库
        {
            storehouseSize = size;
        }
    }

    /// <summary>
    /// Top-level dispatcher for item packets: the subid picks the payload reader and the bag type
    /// picks which container handler runs.
    /// </summary>
    public void ProcessOnItemMain(IntPtr ptr)
    {
        int action = C2SItem.get_subid(ptr);
        BagType bagType = (BagType)C2SItem.get_bag_type(ptr);

        // Reset before each packet so a log type from an earlier packet is never reused when this
        // one carries none.
        ItemLogType = -1;
        if (C2SItem.has_log_type(ptr)) ItemLogType = C2SItem.get_log_type(ptr);

        IntPtr subPtr;

        switch (action)
        {
            // Subid 5 carries an added item. Bag type 0 is compared as an int and means the main
            // bag; types without a branch are ignored.
            case 5:
                {
                    subPtr = C2SItem.get_add_item(ptr);

                    if ((int)bagType == 0)
                    {
                        BagProcessOnItemAdd(subPtr, ItemLogType);
                    }
                    else if (bagType == BagType.STOREHOUSE)
                    {
                        StorehouseProcessOnItemAdd(subPtr);
                    }
                    else if(bagType == BagType.CLOTHES)
                    {
                        ClothesStoreProcessOnItemAdd(subPtr);
                    }

                    // For this log type a quick-buy prompt naming the item follows the add,
                    // whatever bag received it; it is skipped if the item's reference cannot be
                    // found.
                    if(ItemLogType == (int)ItemLogDef.ITEM_LOG_OPER_TYPE_53)
                    {
                        int item_refid = Item.get_refid(C2SItem.AddItem.get_item(subPtr));
                        ItemReference item_ref = Global.item_mgr.GetReference(item_refid);
                        if(item_ref != null)
                        {
                            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.QuickBuyOK), item_ref.Name), false, 0, maxlevelGift, 1.5f);
                        }
                    }
                }
                break;
            // Subid 4 carries a data change (count or flag) for one slot; the equip branch takes
            // no action.
            case 4:
                {
                    subPtr = C2SItem.get_item_data(ptr);
                    if ((int)bagType == 0)
                    {
                        BagOnItemData(subPtr, ItemLogType);
                    }
                    else if (bagType == BagType.STOREHOUSE)
                    {
                        StorehouseProcessItemData(subPtr, ItemLogType);
                    }
                    else if (bagType == BagType.EQUIP)
                    {

                    }
                    else if(bagType == BagType.CLOTHES)
                    {
                        ClothesStoreProcessItemData(subPtr, ItemLogType);
                    }
                }
                break;
            // Subid 6 is a time-out, 13 a collation result, 21 an expiration update, and 22 and 23
            // soul item equip and unequip; each reads its own sub-record.
            case 6:
                {
                    OnItemTimeOut(C2SItem.get_item_time_out(ptr), bagType);
                }
                break;
            case 13:
                {
                    OnCollationItems(C2SItem.get_collation_bag(ptr), bagType);
                }
                break;
            case 21:
                {
                    subPtr = C2SItem.get_update_expiration_time(ptr);
                    OnUpdateExpirationTime(subPtr, bagType);
                }
                break;
            case 22:
                {
                	subPtr = C2SItem.get_soul_item_equip(ptr);
                    OnEquipSoulItem(subPtr);
                }
                break;
            case 23:
                {
                	subPtr = C2SItem.get_soul_item_unequip(ptr);
                    OnUnEquipSoulItem(subPtr);
                }
                break;
        }
    }

    /// <summary>
    /// GetItem returns null for an unknown bag type or an out-of-range index, so such updates are
    /// dropped silently. The prompt is shown before the new time is stored, and change events are
    /// raised only for clothes and equip slots.
    /// </summary>
    private void OnUpdateExpirationTime(IntPtr subPtr, BagType bt)
    {
        int index = C2SItem.UpdateExpirationTime.get_index(subPtr);
        uint expiration_time = C2SItem.UpdateExpirationTime.get_expiration_time(subPtr);

        ClientItem item = GetItem(index, bt);
        if(item == null)
        {
            return;
        }

        GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.AddAvtarTimeOK), item.reference.Name), false, 0, maxlevelGift, 1.5f);

        item.expirationTime = expiration_time;

        if (bt == BagType.CLOTHES)
        {
            RaiseClothesStoreChangedEvent(index, item);
        }
        else if (bt == BagType.EQUIP)
        {
            RaiseEquipPropertyChanged(index, item);
        }
    }

    /// <summary>
    /// Each branch checks the index against its own array and posts the time-out message before
    /// clearing the slot, so the item's name is still available. The bag clears through BagSetItem
    /// to keep itemSize_ correct, while equip, storehouse and clothes clear the array directly and
    /// raise their own events, and equip also triggers DoSyncEquipEvent.
    /// </summary>
    private void OnItemTimeOut(IntPtr ptr, BagType bt)
    {
        int index = C2SItem.ItemTimeOut.get_index(ptr);

        if ((int)bt == 0)
        {
            if (index < 0 || index >= Bag.Length)
            {
                return;
            }

            PushItemTimeOutMsg(Bag[index]);
            BagSetItem(index, null);
        }
        else if (bt == BagType.EQUIP)
        {
            if (index < 0 || index >= Equip.Length)
            {
                return;
            }

            PushItemTimeOutMsg(Equip[index]);
            Equip[index] = null;

            RaiseEquipPropertyChanged(index, null);
            DoSyncEquipEvent(index);
        }
        else if(bt == BagType.STOREHOUSE)
        {
            if(index < 0 || index >= storeHouseItem_.Length)
            {
                return;
            }

            PushItemTimeOutMsg(storeHouseItem_[index]);
            storeHouseItem_[index] = null;
            RaiseStorehouseChangedEvent(index, null);
        }
        else if(bt == BagType.CLOTHES)
        {
            if(index < 0 || index >= ClothesStore.Length)
            {
                return;
            }

            PushItemTimeOutMsg(ClothesStore[index]);
            ClothesStore[index] = null;
            RaiseClothesStoreChangedEvent(index, null);
        }

    }

    /// <summary>
    /// A null item is ignored; otherwise the same text, with the item name colored by quality, goes
    /// to the rolling prompt and to the system chat.
    /// </summary>
    private void PushItemTimeOutMsg(ClientItem itemInfo)
    {
        if (itemInfo != null)
        {
            string msg = string.Format(Global.config.client_strings.ItemTimeOutTip, ItemReference.GetColorByQulityEn(itemInfo.quality, itemInfo.reference.Name));
            GameMessgeUI.ShowPromptRoll(msg, 1, 1, 1);
            Chat.AddChatSystemMsg(msg);
        }
    }

    /// <summary>
    /// The new item is always stored; the obtain event is skipped only for the three log types
    /// listed, which leaves them without the gain notification.
    /// </summary>
    private void BagProcessOnItemAdd(IntPtr ptr, int itemLogType)
    {

        ClientItem ci = ClientItem.Create(C2SItem.AddItem.get_item(ptr));
        BagSetItem(C2SItem.AddItem.get_index(ptr), ci);

        switch (itemLogType)
        {
            case (int)ItemLogDef.ITEM_LOG_OPER_TYPE_07:
            {
                break;
            }
            case (int)ItemLogDef.ITEM_LOG_OPER_TYPE_0B:
            {
                break;
            }
            case (int)ItemLogDef.ITEM_LOG_OPER_TYPE_32:
            {
                break;
            }
            default:
                {
                    RaiseObtainNewItem(ci, ci.count);
                    break;
                }
        }
    }

    /// <summary>
    /// Changes the passed item in place. For Count it stores the new value and returns null when
    /// the count is zero or negative, so the caller empties the slot; for Flag it calls SetFlag.
    /// Any other type returns the item unchanged.
    /// </summary>
    private ClientItem ProcessItemDataChange(ClientItem item, IntPtr ptr, int itemLogType, C2SItem.DataType actionType)
    {
        int value = C2SItem.ItemData.get_value(ptr);

        switch (actionType)
        {
            case C2SItem.DataType.Count:
                {
                    item.count = value;
                    if (item.count <= 0)
                    {
                        item = null;
                    }
                    break;
                }
            case C2SItem.DataType.Flag:
                {
                    item.SetFlag(value);
                    break;
                }
        }

        return item;
    }

    /// <summary>
    /// result keeps the original object even after the slot is emptied; because the count is
    /// changed in place, it carries the new count when listeners receive it.
    /// </summary>
    private void BagOnItemData(IntPtr ptr, int itemLogType)
    {
        int index = C2SItem.ItemData.get_index(ptr);
        C2SItem.DataType actionType = C2SItem.ItemData.get_type(ptr);

        ClientItem result = Bag[index];
        ClientItem ci = Bag[index];

        if (actionType == C2SItem.DataType.Count)
        {
            // The old count is read before ProcessItemDataChange changes the same object. Example:
            // 5 to 2 raises a removal of 3; 5 to 0 empties the slot and raises a removal of 5; 3
            // to 7 raises a gain of 4; equal counts raise nothing.
            int counterOfItem = ci.count;
            ci = ProcessItemDataChange(ci, ptr, itemLogType, actionType);
            BagSetItem(index, ci);

            switch (itemLogType)
            {
                case (int)ItemLogDef.ITEM_LOG_OPER_TYPE_07:
                {
                    break;
                }
                case (int)ItemLogDef.ITEM_LOG_OPER_TYPE_0B:
                {
                    break;
                }
                case (int)ItemLogDef.ITEM_LOG_OPER_TYPE_32:
                {
                    break;
                }
                default:
                {
                    int counterOfNewItem = (ci == null) ? 0 : ci.count;
                    if (counterOfItem > counterOfNewItem)
                    {
                        RaiseRemoveItem(result, counterOfItem - counterOfNewItem);
                    }
                    else if (counterOfItem < counterOfNewItem)
                    {
                        RaiseObtainNewItem(result, counterOfNewItem - counterOfItem);
                    }
                    break;
                }
            } 
        }
        else
        {
            // 改变物品标识...
            ci = ProcessItemDataChange(ci, ptr, itemLogType, actionType);
            BagSetItem(index, ci);
        }
    }

    /// <summary>
    /// ReadItemArray fills Bag and calls back once per slot so listeners see each item; its return
    /// value replaces itemSize_.
    /// </summary>
    private void BagReadAll(IntPtr obj)
    {
        itemSize_ = ClientItem.ReadItemArray(obj, this.Bag, (int index, ClientItem item) =>
            {
                RaiseBagItemChangedEvent(index, item);
            });
    }

    /// <summary>
    /// Bag type 0 maps to Bag. Unknown types and indexes outside the chosen array return null
    /// instead of throwing.
    /// </summary>
    public ClientItem GetItem(int index, BagType bag_type)
    {
        ClientItem[] list = null;
        if ((int)bag_type == 0)
            list = Bag;
        else if(bag_type == BagType.STOREHOUSE)
            list = storeHouseItem_;
        else if(bag_type == BagType.EQUIP)
            list = Equip;
        else if(bag_type == BagType.CLOTHES)
            list = ClothesStore;
        else
            return null;
        
        if (index >= list.Length || index < 0)
            return null;
        return list[index];
    }
    // 根据物品参数获取...
    public ClientItem BagGetByRefid(int refid)
    {
        // Scans only the first bagSize slots, not the whole array, and returns the first matching
        // stack.
        for (int i = 0; i < bagSize; ++i)
        {
            if (Bag[i] != null && Bag[i].refid == refid)
                return Bag[i];
        }

        return null;
    }

    /// <summary>
    /// Returns the first item in slot order whose reference has this IK3; slots without a reference
    /// are skipped.
    /// </summary>
    public ClientItem GetFirstPropByIK3(short IK3)
    {
        ClientItem ci = null;
        for (int i = 0; i < bagSize; i++)
        {
            if (Bag[i] != null)
            {
                if (Bag[i].reference != null)
                {
                    ItemReference iRef = Bag[i].reference;
                    if (iRef.IK3 == IK3)
                    {
                        ci = Bag[i];
                        break;
                    }
                }
            }
        }
        return ci;
    }

    public bool HasPropByIK3(short IK3)
    {
        return (GetFirstPropByIK3(IK3) != null);
    }

    // 返回要激活的背包页
    public int GetPropInPageByIK3(short IK3)
    {
        // Each bag page holds 12 slots, so the page is slot / 12. Example: a match in slot 25
        // gives page 2; no match gives -1.
        int returnPage = -1;
        for (int i = 0; i < bagSize; i++)
        {
            if (Bag[i] != null)
            {
                if (Bag[i].reference != null)
                {
                    ItemReference iRef = Bag[i].reference;
                    if (iRef.IK3 == IK3)
                    {
                        returnPage = i / 12;
                        break;
                    }
                }
            }
        }
        return returnPage;
    }


    // 返回要激活的背包页,及该物品的位置
    public int GetPropInPageByIK3(short IK3, out int index)
    {
        // Same search as the overload above, also giving the matching slot, or -1 in both outputs
        // when nothing matches.
        int returnPage = -1;
        index = -1;
        for (int i = 0; i < bagSize; i++)
        {
            if (Bag[i] != null)
            {
                if (Bag[i].reference != null)
                {
                    ItemReference iRef = Bag[i].reference;
                    if (iRef.IK3 == IK3)
                    {
                        returnPage = i / 12;
                        index = i;
                        break;
                    }
                }
            }
        }
        return returnPage;
    }

    public ClientItem BagGetByIndex(int index)
    {
        // Bounded by bagSize, so slots past the current capacity read as null.
        if (index < 0 || index >= bagSize)
            return null;

        return Bag[index];
    }

    public ClientItem BagGetByIndex(int index, int bagType)
    {
        // Unlike the one-argument overload, this checks against the full array length and supports
        // bag, equip and storehouse only; clothes and unknown types give null.
        ClientItem[] bagList = Bag;

        if (bagType == (int)BagType.BAG)
        {
            bagList = Bag;
        }
        else if (bagType == (int)BagType.EQUIP)
        {
            bagList = Equip;
        }
        else if (bagType == (int)BagType.STOREHOUSE)
        {
            bagList = storeHouseItem_;
        }
        else
        {
            return null;
        }

        if (index < 0 || index >= bagList.Length)
            return null;
        return bagList[index];
    }

    /// <summary>
    /// Adds up the counts of every stack with this reference id. Example: stacks of 20 and 7 give
    /// 27.
    /// </summary>
    public int BagGetTotalNumOfItemByID(int refId)
    {
        int num = 0;
        for (int i = 0; i < bagSize; ++i)
        {
            if (Bag[i] != null && Bag[i].refid == refId)
                num += Bag[i].count;
        }

        return num;
    }

    public ClientItem BagGetBySN(long sn)
    {
        // BagGetIndexBySN returns -1 for serial numbers zero or below, so those always give null.
        int index = BagGetIndexBySN(sn);
        if (index >= 0)
        {
            return Bag[index];
        }

        return null;
    }

    /// <summary>
    /// Returns the first unlocked item in slot order whose function list holds itemFun. Unlike
    /// BagGetIndexByFunc, it neither leaves out equipment nor orders by expiry.
    /// </summary>
    public ClientItem BagGetByItemFun(int itemFun)
    {
        ClientItem result = null;

        for (int i = 0; i < bagSize; ++i)
        {
            result = Bag[i];

            if (result == null)
                continue;

            if (result.IsUILocked)
                continue;

            if (result.reference.ItemFunParam == null)
                continue;

            int size = result.reference.ItemFunParam.Length;

            // 功能...
            for (short j = 0; j < size; ++j)
            {
                if (result.reference.ItemFunParam[j].FuncID == itemFun)
                {
                    return result;
                }
            }
        }

        return null;
    }

    public delegate bool GetAllItemConditionDelegate(ClientItem ci);

    /// <summary>
    /// Calls condition only for non-empty slots within bagSize; the result is a new list in slot
    /// order, empty when nothing matches.
    /// </summary>
    public List<ClientItem> BagGetAllByCondition(GetAllItemConditionDelegate condition)
    {
        List<ClientItem> items = new List<ClientItem>();
        for (int i = 0; i < bagSize; ++i)
        {
            if (Bag[i] != null && condition(Bag[i]))
                items.Add(Bag[i]);
        }
        return items;
    }

    public short BagGetIndexByRefid(int refid)
    {
        for (short i = 0; i < bagSize; ++i)
        {
            if (Bag[i] != null && Bag[i].refid == refid)
                return i;
        }

        return -1;
    }

    /// <summary>
    /// Compares references, not contents, across the whole Bag array.
    /// </summary>
    public int BagGetIndexByItem(ClientItem item)
    {
        if (item == null)
        {
            return -1;
        }

        return Array.FindIndex<ClientItem>(Bag, (ClientItem ci) =>
        {
            return ci == item;
        });
    }

    public int BagGetIndexBySN(long sn)
    {
        if (sn <= 0)
        {
            return -1;
        }

        // Searches the full array; non-positive serial numbers are rejected first.
        return Array.FindIndex<ClientItem>(Bag, ci => ci != null && ci.sn == sn);
    }

    public ClientItem BagGetItemByIK3(int ik3)
    {
        int counter = BagGetFirstIndexByIK3(ik3);
        // BagGetFirstIndexByIK3 gives the slot; a negative result maps to null.
        return counter >= 0 ? Bag[counter] : null;
    }

    public int BagGetIndexByFunc(int itemFun)
    {
        List<MainPlayer.IndexAndItem> items = this.BagGetItemsByFunc(itemFun);
        // Takes the first entry after the expiry sort, so the chosen slot follows that comparer
        // rather than slot order.
        return (items != null && items.Count > 0) ? items[0].IndexOfBag : -1;
    }

    /// <summary>
    /// Gathers unlocked, non-equipment items that list itemFun among their functions, with their
    /// slots. The capacity of 60 matches the bag size limit. It returns null rather than an empty
    /// list when nothing matches.
    /// </summary>
    private List<MainPlayer.IndexAndItem> BagGetItemsByFunc(int itemFun)
    {
        int maxStackCount = 60;
        List<MainPlayer.IndexAndItem> indexfAndItems = new List<MainPlayer.IndexAndItem>(maxStackCount);

        for (int i = 0; i < this.bagSize_; ++i)
        {
            ClientItem item = this.Bag[i];

            if (item == null || item.reference == null)
                continue;
            if (item.IsUILocked || item.reference.ItemFunParam == null || item.reference.isEquip == true)
                continue;

            foreach (FunItemConf funcConf in item.reference.ItemFunParam)
            {
                if (funcConf.FuncID == itemFun)
                {
                    indexfAndItems.Add(new MainPlayer.IndexAndItem(i, item));
                    break;
                }
            }
        }

        if (indexfAndItems.Count > 0)
        {
            indexfAndItems.Sort(new IndexAndItemComparer_ByExpire());
            return indexfAndItems;
        }

        return null;
    }

    //验证背包里ItemClient
    public int BagCanUseItem(ClientItem ci)
    {
        // The dead-player check runs before the null check: while dead, only items with the relive
        // function can get past it, and a null item skips it and falls through to ITEM_NOTEXISTS.
        if (StateDead && ci != null && ci.reference != null && !ci.reference.HasItemFunc((int)FunItemDef.ITEM_EFFECT_RELIVE))
            return ErrorCodes.ITEM_USE_PLAYERDEAD;

        if (ci == null || ci.reference == null)
            return ErrorCodes.ITEM_NOTEXISTS;
        //战斗中不能使用的物品过滤
        if (ci.reference.CanNotUseInFight && StateInFight)
            return ErrorCodes.ITEM_CANNOT_USE_INFIGHT;
        //不能使用的物品过滤
        if (!ci.reference.CanUse)
            return ErrorCodes.ITEM_USE_UNUSEABLE;

        //职业限制
        if (ci.reference.occupation != Occupation && ci.reference.occupation != EntityConfig.Occupation.COMMON)
            return ErrorCodes.ITEM_USE_OCCUPATION;

        //等级
        if (ci.reference.level > Level || (ci.reference.MaxUselevel != 0 && Level > ci.reference.MaxUselevel))
        {
            // Reached when the player is below the item level, or above a nonzero MaxUselevel; a
            // MaxUselevel of 0 means no upper limit. Example: level 30 against a range of 20 to 25
            // fails.
            return ErrorCodes.ITEM_USE_LEVEL;
        }
        // Items with the package IK3 are judged only by Treasury.UseTreasuryItem, which skips
        // every check below.
        if (ci.reference.IK3 == (int)PackageCaseDef.Package_Item_IK3_ID)
            return Treasury.UseTreasuryItem(ci);

        int retValue = ErrorCodes.NONE;

        // Every condition in UseCondition must pass; the first failure is returned.
        ItemUseConditionConfig[] cs = ci.reference.UseCondition;
        if (cs != null)
        {
            for (int j = 0; j < cs.Length; j++)
            {
                retValue = CheckItemUseCondition(cs[j]);
                if (retValue != ErrorCodes.NONE) // 如果没有满足任何一个物品使用条件，则表示不满足使用条件，需要提示           
                    return retValue;
            }
        }

        // For UseConditionOr one passing entry is enough; if all fail, the code from the last one
        // is returned. This list returns in both cases, so when it is set the effect and soul
        // token checks below are never run.
        cs = ci.reference.UseConditionOr;
        if (cs != null)
        {
            for (int i = 0; i < cs.Length; i++)
            {
                retValue = CheckItemUseCondition(cs[i]);
                if (retValue == ErrorCodes.NONE) //一个满足即可
                    break;
            }
            return retValue;
        }

        if (ci.reference.ItemFunParam != null)
        {
            retValue = CheckItemUseEffect(ci.reference.ItemFunParam);
            if (retValue != ErrorCodes.NONE)
                return retValue;
        }

        if (ci.reference.ItemFunParamRandom != null)
        {
            retValue = CheckItemUseEffect(ci.reference.ItemFunParamRandom);
            if (retValue != ErrorCodes.NONE)
                return retValue;
        }

        // 战魂副本道具的开启条件
        if (ci.reference.isSoulToken && !FuncOpenDefine.IsOpen((int)FuncOpenDefine.FucOpen_param.SoulFBDefust))
        {
            return ErrorCodes.ITEM_USE_UNUSABLE_SOUL_TOKEN;
        }

        // 可以使用
        return ErrorCodes.NONE;
    }

    /// <summary>
    /// Only four condition kinds are checked; any other kind passes.
    /// </summary>
    private int CheckItemUseCondition(ItemUseConditionConfig conf)
    {
        switch (conf.cond)
        {
            case (int)ItemUseCond.IUC_GRID_REQUIRE:
                if (!BagHasEngouhGrids(conf.p1))
                    return ErrorCodes.BAG_NOSPACE_TO_USE;
                break;
            case (int)ItemUseCond.IUC_ITEM_COUNT_LIMIT:
                if (BagGetAvailableCount(conf.p1) < conf.p2)
                    return ErrorCodes.BAG_ITEM_NOT_ENOUGH_CANNOT_USE;
                break;
            case (int)ItemUseCond.IUC_REGION:
                if (World.currentMapRefid != conf.p1)
                    return ErrorCodes.ITEM_NOT_IS_MAP;
                // Compares the main player's ground position (x and z) against the point (p2, p3)
                // with radius p4.
                if (OutOfDistance(RoleObject.mainPlayer.Transform.position.x, RoleObject.mainPlayer.Transform.position.z,
                    conf.p2, conf.p3, conf.p4))
                    return ErrorCodes.ITEM_TARGET_TOOFAR;
                break;
            case (int)ItemUseCond.IUC_MAP_TYPE_LIMIT:
                if (World.currentMap.Type != conf.p1)
                    return ErrorCodes.ITEM_NOT_IS_MAP_TIP;
                break;
        }

        return ErrorCodes.NONE;
    }

    /// <summary>
    /// Walks every effect entry; unlisted effect ids pass, and the first blocking one decides the
    /// error.
    /// </summary>
    private int CheckItemUseEffect(FunItemConf[] config)
    {
        for (int i = 0; i < config.Length; i++)
        {
            switch (config[i].FuncID)
            {
                case (int)FunItemDef.ITEM_EFFECT_MILITARY:
                    if (military_orders >= Global.config.military_order_config.MaxOrders)
                        return ErrorCodes.MILITARY_IS_MAX;
                    break;
                case (int)FunItemDef.ITEM_EFFECT_BUFF:
                    if (Instance.HasBuff(config[i].p1))
                        return ErrorCodes.ITEM_BUFF_ALREADY_HAS;
                    break;
                case (int)FunItemDef.ITEM_EFFECT_EXT_FASHIONCELL:
                    if (!Instance.ClothesStoreHasEngougGrids(1))
                        return ErrorCodes.CLOTHE_SPACE_NOT_ENOUGH;
                    break;
            }
        }
        return ErrorCodes.NONE;
    }


    private void OnCastCallBack()
    {
        GameMessgeUI.ShowPrompt(retValue, false, 0, maxlevelGift, 1.5f);
        GameMessgeUI.EndCasting();
    }

    /// <summary>
    /// Uses the first matching slot in bag order, with the player's own Sn as target.
    /// </summary>
    public int BagUseItemByRefid(int refid)
    {
        for (short i = 0; i < bagSize; ++i)
        {
            if (Bag[i] != null && Bag[i].refid == refid)
                return BagUseItem(i, Sn);
        }
        return ErrorCodes.ITEM_NOTEXISTS;
    }

    //使用物品...
    public int BagUseItem(int index)
    {
        return BagUseItem(index, Sn);
    }

    /// <summary>
    /// Returns the validation error without sending anything; NONE means the request was sent, not
    /// that the server accepted it.
    /// </summary>
    public int BagUseItem(int index, int targetSN)
    {
        ClientItem ci = Bag[index];
        int retValue = ErrorCodes.NONE;
        if ((retValue = BagCanUseItem(ci)) != ErrorCodes.NONE)
            return retValue;

        SendUseItem(index);

        return retValue;
    }

    // -1 无对应任务
    public void SendUseItem(int itemPos)
    {
        // -1 tells the server the item serves no quest; otherwise it is the position of the first
        // current quest that needs this item to complete.
        int questIndex = -1;
        ClientItem item = BagGetByIndex(itemPos);
        if (item != null)
        {
            ItemReference itemRef = item.reference;
            if (itemRef != null)
            {
                questIndex = currentQuestList_.IndexOf(pcq => pcq.IsItemQuestCompleteNeed(itemRef.ID));
            }
        }

        using (MsgPacket.UseItem useItem = new MsgPacket.UseItem())
        {
            // 物品在背包中的下标
            useItem.SetItemIndex(itemPos);
            // 任务在任务栏中的下标
            useItem.SetQuestIndex(questIndex);
            useItem.Send();
        }
    }

    public bool OutOfDistance(float x1, float y1, float x2, float y2, float dist)
    {
        // Compares squared distances to avoid a square root. Example: (0,0) against (3,4) with
        // dist 5 gives 25 > 25, false, so the point counts as in range.
        return ((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2) > dist * dist);
    }

    /// <summary>
    /// Applies a server-side arrangement: the packet lists old slot indexes in their new order.
    /// Each listed item is lifted out and its slot cleared, then written back into slots 0 to n-1,
    /// so slots not refilled end up empty. Example: indexes [2, 0] put old slot 2 into slot 0 and
    /// old slot 0 into slot 1.
    /// </summary>
    private void OnCollationItems(IntPtr ptr, BagType bagType)
    {
        List<ClientItem> tempItemList = new List<ClientItem>();
        ClientItem[] items;
        if ((int)bagType == 0)
        {
            items = this.Bag;
        }
        else if (bagType == BagType.STOREHOUSE)
        {
            items = this.storeHouseItem_;
        }
        else
        {
            LOG.Debug("error, OnCollationItems, unsupport bagtype:{0}", bagType);
            return;
        }

        int indexsSize = C2SItem.CollationBag.index_size(ptr);
        
        for (int i = 0; i < indexsSize; ++i)
        {
            int index = C2SItem.CollationBag.get_index(ptr, i);
            tempItemList.Add(items[index]);
            items[index] = null;
        }
        for (int i = 0; i < indexsSize; ++i)
        {
            items[i] = tempItemList[i];
        }

        // The bag is rewritten without BagSetItem, so no per-slot events fire; OnBagSort is raised
        // once instead. The storehouse raises one change event for each slot up to
        // storehouseSize_.
        if ((int)bagType == 0)
        {
            if (OnBagSort != null)
                OnBagSort();
        }
        else if (bagType == BagType.STOREHOUSE)
        {
            for (int i = 0; i < this.storehouseSize_; ++i)
            {
                this.RaiseStorehouseChangedEvent(i, items[i]);
            }
        }
    }

    /// <summary>
    /// Works out the sorted order without moving anything: the result holds, for each new position,
    /// the original slot index, ordered by CollationComparer.
    /// </summary>
    public static int[] GetSortItemsIndex(ClientItem[] items, int size)
    {
        int[] indexs = new int[size];
        // 整理排序
        List<MainPlayer.IndexAndItem> tempList = new List<IndexAndItem>(size);
        for (int i = 0; i < size; i++)
        {
            tempList.Add(new IndexAndItem(i, items[i]));
        }

        tempList.Sort(new CollationComparer());

        for (int i = 0; i < size; i++)
        {
            indexs[i] = tempList[i].IndexOfBag;
        }
        return indexs;
    }

    /// <summary>
    /// Simulates stacking on clones so the live items stay untouched, then sorts the result. indexs
    /// must have at least size entries. stacks should not already hold any slot index, because
    /// Dictionary.Add throws on a duplicate key.
    /// </summary>
    public static void GetStackItemsIndex(ClientItem[] items, int size, ref int[] indexs, ref Dictionary<int, System.Collections.ArrayList> stacks)
    {
        ClientItem[] tempItems = new ClientItem[size];
        for (int i = 0; i < size; ++i)
        {
            tempItems[i] = ClientItem.Clone(items[i]);
        }

        // 整理叠加...
        for (int i = 0; i < size; ++i) // 对每个getter
        {
            ClientItem getter = tempItems[i];
            if (getter == null)
                continue;

            if (getter.reference.IK1 == 0) //不能叠加的类型
                continue;

            // Skips stacks already at or past the reference maximum so they neither take nor give.
            if (getter.count >= getter.reference.Count) // 如果叠加数目大于reference最大值不执行,可能服务器数据出错，item叠加数量大于最大值
                continue;

            // An entry is added for every getter that is not full, even if no giver is found, so
            // stacks can hold empty lists.
            stacks.Add(i, new System.Collections.ArrayList());
            for (int j = i + 1; j < size; ++j)  // 找giver..
            {
                ClientItem giver = tempItems[j];

                if (giver == null)
                    continue;
                if (giver.reference.IK1 == 0) // 不能叠加的类型
                    continue;
                if (giver.count >= giver.reference.Count)
                    continue;
                // Stacks merge only with the same reference ID and the same bound state. Example:
                // maximum 20, getter 15 and giver 8 give need 5 and move 5, leaving 20 and 3, with
                // the giver's slot recorded.
                if (getter.reference.ID == giver.reference.ID && getter.IsBinded() == giver.IsBinded())
                {
                    int need = getter.reference.Count - getter.count;
                    int canGive = (giver.count <= need) ? giver.count : need;
                    getter.count += canGive;
                    giver.count -= canGive;

                    stacks[i].Add(j);

                    // An emptied giver is removed so later getters skip it and the sort treats its
                    // slot as empty.
                    if (giver.count == 0)   // 可以删除了.
                    {
                        // 删除物品
                        tempItems[j] = null;
                    }

                    // Stops looking for givers once this getter reaches the maximum.
                    if (getter.count == getter.reference.Count)
                        break;
                }
            }
        }

        // 整理排序
        List<MainPlayer.IndexAndItem> tempList = new List<IndexAndItem>(size);
        for (int i = 0; i < size; i++)
        {
            tempList.Add(new IndexAndItem(i, tempItems[i]));
        }

        tempList.Sort(new CollationComparer());

        for (int i = 0; i < size; ++i)
        {
            indexs[i] = tempList[i].IndexOfBag;
        }
    }

    public void SendArrangeBagRequestToServer(int[] newIndexs, Dictionary<int, System.Collections.ArrayList> stacks, BagType bagType)
    {
        // The stacking plan and the new order go in one message for the given bag type and are
        // disposed after sending.
        using (MsgPacket.ArrangeBag collation = new MsgPacket.ArrangeBag(bagType))
        {
            collation.SetStacks(stacks);
            collation.SetNewIndex(newIndexs);
            collation.Send();
        }
    }

    public int curBagSize
    {
        get
        {
            // Occupied slots found by a full scan: capacity minus empty slots.
            return bagSize - BagGetEmptyGrids();
        }
    }

    public bool CheckBagFull()
    {
        return BagGetEmptyGrids() <= 0;
    }

    public int BagGetEmptyGrids()
    {
        // Counts null slots among the first bagSize entries.
        int counter = 0;
        for (int i = 0; i < bagSize; ++i)
        {
            if (Bag[i] == null)
                counter++;
        }
        return counter;
    }

    public int BagGetEmptyGridsFast()
    {
        // Avoids a scan by trusting itemSize_, which only BagSetItem and BagReadAll keep up to
        // date.
        return bagSize - itemSize_;
    }

    public bool BagHasEngouhGrids(int need)
    {
        // A need of 0 or less is always met.
        return BagGetEmptyGrids() >= need;
    }
}
