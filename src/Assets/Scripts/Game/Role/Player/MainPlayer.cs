/*
 * Equipment and guild (group) handling for the local player. The Send methods build a MsgPacket,
 * fill it, send it and dispose it. None of them touch local state; the matching onRecive/On
 * handlers do that later by reading fields from a native protocol pointer, updating the Bag,
 * Equip, ClothesStore or guild collections, and raising change events for the UI. Bag-side results
 * are keyed by bagType 0 and Equip-side results by bagType 1. Read-only helpers derive the hidden
 * property tier from the weakest equipped piece and build suit tooltip lines. The guild handlers
 * keep a member table keyed by Sn, a paged guild list and a request list, all filled from full
 * snapshots or incremental syncs.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using LegendOnline.Repair;
using LegendOnline;

using Credential_Inside;

partial class MainPlayer : ClientRole
{
    /// <summary>
    /// The checks run in a fixed order: bag full, then empty slot, then the action mutex. A full
    /// bag therefore reports BAG_NOSPACE even when the slot is empty. On success this only sends
    /// the request and returns NONE; the Equip slot is emptied later, when OnSyncEquip handles the
    /// server's reply.
    /// </summary>
    public int UnEquip(short part)
    {
        if (CheckBagFull())
        {
            return ErrorCodes.BAG_NOSPACE;
        }

        ClientItem item = Equip[part];
        if (item == null)
        {
            return ErrorCodes.ITEM_NOTEXISTS;
        }

        if (!CanActionNow_Equip())
        {
            return ErrorCodes.EQUIP_MUTEX;
        }

        // The using block disposes the packet right after Send. Every Send method in this class
        // follows the same pattern.
        using (MsgPacket.UnEquipItem packet = new MsgPacket.UnEquipItem())
        {
            packet.SetEquipIndex(part);
            packet.Send();
        }

        return ErrorCodes.NONE;
    }

    /// <summary>
    /// Applies a server-confirmed equip or unequip by moving items between an Equip slot and its
    /// source container. Slot 10 pairs with ClothesStore; every other slot pairs with Bag.
    /// </summary>
    protected override void OnSyncEquip(IntPtr ptr)
    {
        bool equip = Proto.SyncEvent.Equip.get_equip(ptr);

        int len = Proto.SyncEvent.Equip.part_size(ptr);
        int ci = Proto.SyncEvent.Equip.index_size(ptr);
        // The part and index lists are read as parallel arrays, so a length mismatch drops the
        // whole message after logging it.
        if (ci != len)
        {
            LOG.Debug("****Exception in OnSyncEquip, indexSize != partSize, {0} != {1}", ci, len);
            return;
        }

        if (equip)
        {
            // Equipping accepts exactly one part/index pair. An empty message also ends here,
            // because ci == len == 0 fails the ci != 1 test.
            if (ci != 1 || len != 1)
            {
                LOG.Debug("*******Excption: OnSyncEquip, size of index or part greater then 1. {0},{1}*******", ci, len);
                return;
            }

            int index = Proto.SyncEvent.Equip.get_index(ptr, 0);
            int part = Proto.SyncEvent.Equip.get_part(ptr, 0);

            // On equip, an index of -1 leaves every container untouched and raises no events.
            if (index == -1)
            {
                return;
            }

            // The previously equipped item, which may be null, is captured before the slot is
            // overwritten so it can go back into the source slot as a swap. Example: Bag[5]=sword
            // and Equip[0]=axe become Equip[0]=sword and Bag[5]=axe.
            ClientItem oitem = Equip[part];
            // The source slot is checked before anything is written, so an empty source aborts
            // with no partial swap.
            if (part == 10)
            {
                if (ClothesStore[index] == null)
                {
                    return;
                }
            }
            else
            {
                if (Bag[index] == null)
                {
                    return;
                }
            }
            if (part == 10)
            {
                // ClothesStore is written directly, so its change event is raised explicitly on
                // the next lines. The bag branch goes through BagSetItem instead.
                this.Equip[part] = ClothesStore[index];
                ClothesStore[index] = oitem;
                RaiseClothesStoreChangedEvent(index, oitem);
            }
            else
            {
                Equip[part] = Bag[index];
                BagSetItem(index, oitem);
            }

            // Equip[part] now holds the item taken from a slot that was just checked as non-empty,
            // which is why its reference is read without a null test.
            RaiseEquipPropertyChanged(part, Equip[part]);
            if (!string.IsNullOrEmpty(Equip[part].reference.Resource))
            {
                SyncEquipEvent(part);
            }

            // After equipping, the tier is re-checked through CheckHiddenProperty. The unequip
            // branch instead stores Instance.GetHiddenPropertyIndex() directly.
            CheckHiddenProperty();
        }
        else
        {
            int index = Proto.SyncEvent.Equip.get_index(ptr, 0);
            int part = Proto.SyncEvent.Equip.get_part(ptr, 0);
            ClientItem oitem = Equip[part];

            // The slot is always cleared. The old item goes back to ClothesStore or Bag only when
            // the server gives a real index; with -1 it is simply dropped from local state.
            if (part == 10)
            {
                Equip[part] = null;
                if (index != -1)
                {
                    ClothesStore[index] = oitem;
                    RaiseClothesStoreChangedEvent(index, oitem);
                }
            }
            else
            {
                Equip[part] = null;
                if (index != -1)
                {
                    BagSetItem(index, oitem);
                }
            }

            RaiseEquipPropertyChanged(part, Equip[part]);
            // The resync also runs when the slot was already empty, so an unequip of nothing still
            // notifies listeners.
            if (oitem == null || !string.IsNullOrEmpty(oitem.reference.Resource))
            {
                SyncEquipEvent(part);
            }

            hiddenPropertyIndex = Instance.GetHiddenPropertyIndex();
        }
    }

    /// <summary>
    /// bagType chooses the container that equipIndex refers to. The reply handlers read 0 as Bag
    /// and 1 as Equip.
    /// </summary>
    public void SendConfirmEquipRandomProperty(int equipIndex, int bagType)
    {
        using (MsgPacket.EquipRandomConfirmProperty packet = new MsgPacket.EquipRandomConfirmProperty())
        {
            packet.SetEquip(equipIndex, bagType);
            packet.Send();
        }
    }

    /// <summary>
    /// The cost item indexes are passed to the packet as given; nothing here validates them.
    /// </summary>
    public void SendEquipRandomProperty(int equipIndex, int bagType, int[] itemCostIndex)
    {
        using (MsgPacket.EquipRandomProperty packet = new MsgPacket.EquipRandomProperty())
        {
            packet.SetEquip(equipIndex, bagType);
            packet.SetItemIndex(itemCostIndex);
            packet.Send();
        }
    }

    /// <summary>
    /// The rolled properties are only forwarded to the enhancement screen when it is showing, and
    /// no item is changed here. The values reach the item only after
    /// SendConfirmEquipRandomProperty, when OnReciveEquipRandomConfirmResult writes them.
    /// </summary>
    private void OnReciveEquipRandomResult(IntPtr ptr)
    {
        int equipIndex = Proto.Equip.RandomResult.get_equip_pos(ptr);
        int bagType = Proto.Equip.RandomResult.get_bag_type(ptr);
        int len = Proto.Equip.RandomResult.random_property_size(ptr);
        int[] random_properties = new int[len];
        for (short i = 0; i < len; ++i)
        {
            random_properties[i] = Proto.Equip.RandomResult.get_random_property(ptr, i);
        }
        if (EquipEnchanceMainUI.CheckEquipEnchanceMainShow())
        {
            EquipEnchanceMainUI.instance_.OnEquipRandomResult(equipIndex, bagType, random_properties);
        }
    }

    private void OnReciveEquipRandomConfirmResult(IntPtr ptr)
    {
        int bagType = Proto.Equip.RandomConfirmResult.get_bag_type(ptr);
        int equipIndex = Proto.Equip.RandomConfirmResult.get_equip_pos(ptr);
        int len = Proto.Equip.RandomConfirmResult.random_property_size(ptr);
        int[] random_properties = new int[len];
        for (short i = 0; i < len; ++i)
        {
            random_properties[i] = Proto.Equip.RandomConfirmResult.get_random_property(ptr, i);
        }
        // A bagType other than 0 or 1 updates nothing but still reaches the success event below. A
        // missing item returns before that event.
        if (bagType == 0)
        {
            ClientItem item = Bag[equipIndex];
            if (item == null)
            {
                return;
            }
            // Copies min(len, randomAttribute.Length) values; positions past len keep their old
            // values. Example: 4 attributes and len 3 replace indexes 0 to 2 and leave index 3
            // unchanged.
            for (short i = 0; i < item.randomAttribute.Length; ++i)
            {
                if (i < len)
                {
                    item.randomAttribute[i] = random_properties[i];
                }
            }
            RaiseBagItemChangedEvent(equipIndex, item);
        }
        else if (bagType == 1)
        {
            ClientItem item = Equip[equipIndex];
            if (item == null)
            {
                return;
            }
            for (short i = 0; i < item.randomAttribute.Length; ++i)
            {
                if (i < len)
                {
                    item.randomAttribute[i] = random_properties[i];
                }
            }
            RaiseEquipPropertyChanged(equipIndex, item);
        }
        if (ItemEffectEvent != null)
        {
            ItemEffectEvent(ErrorCodes.RAND_EQUIP_SUCCESS);
        }
    }

    /// <summary>
    /// mustSuccess is sent as a flag in the request.
    /// </summary>
    public void SendEnchanceLevelUp(int equipIndex, int bagType, int[] itemCostIndex, bool mustSuccess)
    {
        using (MsgPacket.EnchanceLevelUp packet = new MsgPacket.EnchanceLevelUp())
        {
            packet.SetEquip(equipIndex, bagType);
            packet.SetItemIndex(itemCostIndex);
            packet.SetMustSuccess(mustSuccess);
            packet.Send();
        }
    }

    /// <summary>
    /// The server's star count is stored even when the attempt failed, so a failure that changes
    /// the stars is still reflected locally before the failure effect fires.
    /// </summary>
    private void onReciveEnchanceLevelUp(IntPtr ptr)
    {
        bool success = Proto.Equip.StarsResult.get_success(ptr);
        int equipIndex = Proto.Equip.StarsResult.get_equip_pos(ptr);
        int bagType = Proto.Equip.StarsResult.get_bag_type(ptr);
        int star = Proto.Equip.StarsResult.get_stars(ptr);
        int changeEnchLevel = 0;
        if (bagType == 0)
        {
            ClientItem item = Bag[equipIndex];
            if (item == null)
            {
                return;
            }
            // The delta must be taken before the item's stars are overwritten. Example: stars 3
            // and a reply of 5 give 2, which selects ENCH_ENCH_EQUIP_SUCCESS2.
            changeEnchLevel = star - item.stars;
            // The value is narrowed to Int16 to match the item field.
            item.stars = (Int16)star;
            RaiseBagItemChangedEvent(equipIndex, item);
        }
        else if (bagType == 1)
        {
            ClientItem item = Equip[equipIndex];
            if (item == null)
            {
                return;
            }
            changeEnchLevel = star - item.stars;
            item.stars = (Int16)star;
            RaiseEquipPropertyChanged(equipIndex, item);
        }
        else
        {
            // An unknown bagType exits without any effect event.
            return;
        }
        if (success == false)
        {
            if (ItemEffectEvent != null)
            {
                ItemEffectEvent(ErrorCodes.ENCH_ENCH_EQUIP_FAILED);
            }
            return;
        }
        if (ItemEffectEvent != null)
        {
            // Only deltas of 1 and 2 map to an effect. A successful reply with a delta of 0, a
            // negative delta, or a delta above 2 raises nothing.
            switch (changeEnchLevel)
            {
                case 1:
                    ItemEffectEvent(ErrorCodes.ENCH_ENCH_EQUIP_SUCCESS1);
                    break;

                case 2:
                    ItemEffectEvent(ErrorCodes.ENCH_ENCH_EQUIP_SUCCESS2);
                    break;
            }
        }
    }

    /// <summary>
    /// Returns true when the item that config composes into is already held in Equip, Bag or the
    /// storehouse. If it is not held, the check recurses along the compose chain using item_mgr
    /// references. Example: with A→B→C, owning C makes the check for A return true. The recursion
    /// stops when a reference is missing or has no ComposeEquipId above 0.
    /// </summary>
    public bool EquipPartsComposed(ItemReference config)
    {
        if (config != null && config.ComposeEquipId > 0)
        {
            for (int i = 0; i < Equip.Length; i++)
            {
                ClientItem item = Equip[i];
                if (item == null)
                {
                    continue;
                }
                if (item.reference.ID == config.ComposeEquipId)
                {
                    return true;
                }
            }

            for (int i = 0; i < Bag.Length; i++)
            {
                ClientItem item = Bag[i];
                if (item == null)
                {
                    continue;
                }
                if (item.reference.ID == config.ComposeEquipId)
                {
                    return true;
                }
            }

            for (int i = 0; i < storeHouseItem_.Length; i++)
            {
                ClientItem item = storeHouseItem_[i];
                if (item == null)
                {
                    continue;
                }
                if (item.reference.ID == config.ComposeEquipId)
                {
                    return true;
                }
            }

            ItemReference rf = Global.item_mgr.GetReference(config.ComposeEquipId);

            if (rf != null)
            {
                if (rf.ComposeEquipId > 0)
                {
                    return EquipPartsComposed(rf);
                }
            }
        }
        return false;
    }

    public void SendEquipCompose(int equipIndex, int bagType)
    {
        using (MsgPacket.EquipComposeRequest packet = new MsgPacket.EquipComposeRequest())
        {
            packet.SetEquip(equipIndex, bagType);
            packet.Send();
        }
    }

    /// <summary>
    /// Compose keeps the same ClientItem object and swaps only its refid and reference. For an
    /// equipped item, SyncEquipEvent runs before the property-changed event.
    /// </summary>
    private void onReciveEquipCompose(IntPtr ptr)
    {
        int equipIndex = Proto.Equip.ComposeResult.get_equip_pos(ptr);
        int bagType = Proto.Equip.ComposeResult.get_bag_type(ptr);

        ClientItem changeItem = null;
        if (bagType == 0)
        {
            changeItem = Bag[equipIndex];
            if (changeItem == null)
            {
                return;
            }
            changeItem.refid = Proto.Equip.ComposeResult.get_item_id(ptr);

            changeItem.reference = Global.item_mgr.GetReference(changeItem.refid);
            RaiseBagItemChangedEvent(equipIndex, changeItem);
        }
        else if (bagType == 1)
        {
            changeItem = Equip[equipIndex];
            if (changeItem == null)
            {
                return;
            }
            changeItem.refid = Proto.Equip.ComposeResult.get_item_id(ptr);
            changeItem.reference = Global.item_mgr.GetReference(changeItem.refid);

            SyncEquipEvent(equipIndex);
            RaiseEquipPropertyChanged(equipIndex, changeItem);
        }

        // When bagType is neither 0 nor 1, changeItem stays null and the event still fires with a
        // null item.
        if (OnEquipComposeEvent != null)
        {
            OnEquipComposeEvent(changeItem, bagType, equipIndex);
        }
    }

    public void SendEquipConvert(int equipIndex, int bagType)
    {
        using (MsgPacket.EquipConvertProtocol packet = new MsgPacket.EquipConvertProtocol())
        {
            packet.SetEquip(equipIndex, bagType);
            packet.Send();
        }
    }

    /// <summary>
    /// Works like the compose reply, except that the success flag is checked first and a failure
    /// reports EQUIP_COMPOSE_FAILED without touching any item.
    /// </summary>
    private void onReciveEquipConvert(IntPtr ptr)
    {
        bool success = Proto.Equip.ConvertEquipResult.get_success(ptr);
        int equipIndex = Proto.Equip.ConvertEquipResult.get_equip_pos(ptr);
        int bagType = Proto.Equip.ConvertEquipResult.get_bag_type(ptr);
        if (success == false)
        {
            ItemEffectEvent(ErrorCodes.EQUIP_COMPOSE_FAILED);
            return;
        }

        ClientItem changeItem = null;
        if (bagType == 0)
        {
            changeItem = Bag[equipIndex];
            if (changeItem == null)
            {
                return;
            }
            changeItem.refid = Proto.Equip.ConvertEquipResult.get_item_id(ptr);
            changeItem.reference = Global.item_mgr.GetReference(changeItem.refid);
            RaiseBagItemChangedEvent(equipIndex, changeItem);
        }
        else if (bagType == 1)
        {
            changeItem = Equip[equipIndex];
            if (changeItem == null)
            {
                return;
            }
            changeItem.refid = Proto.Equip.ConvertEquipResult.get_item_id(ptr);
            changeItem.reference = Global.item_mgr.GetReference(changeItem.refid);

            SyncEquipEvent(equipIndex);
            RaiseEquipPropertyChanged(equipIndex, changeItem);
        }

        if (OnEquipConvertEvent != null)
        {
            OnEquipConvertEvent(changeItem, bagType, equipIndex);
        }
    }

    public void SendRecastEquip(int equipIndex, int bagType)
    {
        using (MsgPacket.RecastEquip packet = new MsgPacket.RecastEquip())
        {
            packet.SetEquip(equipIndex, bagType);
            packet.Send();
        }
    }

    public void SendQualityLevelUp(int equipIndex, int bagType, int[] itemCostIndex)
    {
        using (MsgPacket.QualityLevelUp packet = new MsgPacket.QualityLevelUp())
        {
            packet.SetEquip(equipIndex, bagType);
            packet.SetItemIndex(itemCostIndex);
            packet.Send();
        }
    }

    /// <summary>
    /// A failed quality upgrade shows its prompt directly through GameMessgeUI rather than through
    /// ItemEffectEvent, and changes no item.
    /// </summary>
    private void onReciveQualityLevelUp(IntPtr ptr)
    {
        bool success = Proto.Equip.QualityResult.get_success(ptr);
        int equipIndex = Proto.Equip.QualityResult.get_equip_pos(ptr);
        int bagType = Proto.Equip.QualityResult.get_bag_type(ptr);
        int quality = Proto.Equip.QualityResult.get_quality(ptr);
        if (success == false)
        {
            int giftCount = 40;
            GameMessgeUI.ShowPrompt(ErrorCodes.FORGE_EQUIP_FAILED, false, 0, giftCount, 1.5f);
            return;
        }
        if (bagType == 0)
        {
            ClientItem item = Bag[equipIndex];
            if (item == null)
            {
                return;
            }
            item.quality = (Int16)quality;
            RaiseBagItemChangedEvent(equipIndex, item);
        }
        else if (bagType == 1)
        {
            ClientItem item = Equip[equipIndex];
            if (item == null)
            {
                return;
            }
            item.quality = (Int16)quality;
            // Only equipped items notify OnEquipQulityChanged, passing the item's IK3 value before
            // the property-changed event.
            OnEquipQulityChanged(item.reference.IK3);
            RaiseEquipPropertyChanged(equipIndex, item);
        }

        if (ItemEffectEvent != null)
        {
            ItemEffectEvent(ErrorCodes.FORGE_EQUIP_SUCCESS);
        }
    }

    #region 查找当前装备达到的段位
    /// <summary>
    /// Finds the lowest stars and the lowest quality across every slot except 10. Any other empty
    /// slot returns -1. It then picks the config entry whose two thresholds are both met. Example:
    /// minimum stars 7 and quality 3 against attrs [(5,2),(7,3),(9,1)]: (5,2) matches, (7,3)
    /// matches and is no lower in either threshold so it replaces (5,2), and (9,1) fails on stars,
    /// so the result is 1.
    /// </summary>
    public int GetHiddenPropertyIndex(ClientItem[] equip)
    {
        // Starting at MaxValue lets the first item set both minimums. If no slot other than 10 is
        // checked, both stay at MaxValue and every entry passes its thresholds.
        int star = int.MaxValue;
        int quality = int.MaxValue;

        for (int i = 0; i < equip.Length; i++)
        {
            ClientItem item = equip[i];
            // 翅膀不算
            if (i == 10)
            {
                continue;
            }

            if (item == null)
            {
                return -1;
            }
            if (star > item.stars)
            {
                star = item.stars;
            }
            if (quality > item.quality)
            {
                quality = item.quality;
            }
        }

        if (Global.config.hidden_attr_config == null)
        {
            return -1;
        }

        if (Global.config.hidden_attr_config.attrs == null)
        {
            return -1;
        }
        HiddenAttr[] attrs = Global.config.hidden_attr_config.attrs;
        HiddenAttr matchAttr = null;
        int matchIndex = -1;
        for (int i = 0; i < attrs.Length; i++)
        {
            if (star >= attrs[i].EnchanceLevel && quality >= attrs[i].QualityLevel)
            {
                // && binds tighter than ||, so a later entry replaces the current match only when
                // it is at least as high in both thresholds. When two matching entries are each
                // higher in one threshold, the first one in attrs order wins.
                if (matchAttr == null || matchAttr.EnchanceLevel <= attrs[i].EnchanceLevel && matchAttr.QualityLevel <= attrs[i].QualityLevel)
                {
                    matchAttr = attrs[i];
                    matchIndex = i;
                }
            }
        }

        return matchIndex;
    }

    /// <summary>
    /// This overload reads Instance.Equip, the shared player instance, not this object's Equip.
    /// </summary>
    public int GetHiddenPropertyIndex()
    {
        return GetHiddenPropertyIndex(Instance.Equip);
    }
    /// <summary>
    /// The index is looked up again in the config array, so the config must not change between the
    /// two calls.
    /// </summary>
    public HiddenAttr GetHiddenProperty(ClientItem[] equip)
    {
        int matchIndex = GetHiddenPropertyIndex(equip);

        if (matchIndex == -1)
        {
            return null;
        }

        return Global.config.hidden_attr_config.attrs[matchIndex];
    }
    public HiddenAttr GetHiddenProperty()
    {
        int matchIndex = GetHiddenPropertyIndex();

        if (matchIndex == -1)
        {
            return null;
        }

        return Global.config.hidden_attr_config.attrs[matchIndex];
    }
    #endregion
    public List<string> GetSuitPropertyDisplay(ClientItem itemInfo)
    {
        return GetSuitPropertyDisplay(Instance.Equip, itemInfo);
    }

    /// <summary>
    /// Builds tooltip lines: first a line listing all ten parts, then, for each suit effect, a
    /// header line when a new piece count begins, followed by the effect line. itemInfo is read
    /// without a null check; an empty list comes back when there is no equip, no suit manager, or
    /// the item has no suit.
    /// </summary>
    public List<string> GetSuitPropertyDisplay(ClientItem[] equip, ClientItem itemInfo)
    {
        List<string> suitInfoShow = new List<string>();
        if (equip == null || Global.suit_mgr == null || itemInfo.reference.SuitID == 0)
        {
            return suitInfoShow;
        }
        // Counts equipped pieces per SuitID. Example: three equipped items of suit 7 give
        // dicSuitInfo[7] = 3, and this item's partSuitCount comes from that count.
        Dictionary<Int16, Int16> dicSuitInfo = new Dictionary<Int16, Int16>();
        for (int i = 0; i < equip.Length; i++)
        {
            ClientItem item = equip[i];
            if (item == null)
            {
                continue;
            }
            if (item.reference.SuitID != 0)
            {
                if (dicSuitInfo.ContainsKey(item.reference.SuitID))
                {
                    dicSuitInfo[item.reference.SuitID] = (Int16)(dicSuitInfo[item.reference.SuitID] + 1);
                }
                else
                {
                    dicSuitInfo[item.reference.SuitID] = 1;
                }
            }
        }

        int partSuitCount = 0;
        if (dicSuitInfo.ContainsKey(itemInfo.reference.SuitID))
        {
            partSuitCount = dicSuitInfo[itemInfo.reference.SuitID];
        }

        var suitRef = Global.suit_mgr.GetReference(itemInfo.reference.SuitID);
        // 套装Id对应的套装信息有误
        if (suitRef == null)
        {
            return suitInfoShow;
        }

        string suitName = string.Empty;
        // Ten part slots are listed in two rows of five, with a line break before index 5. A slot
        // past equip.Length, an empty slot, or a slot holding another suit uses the plain format.
        for (int i = 0; i < 10; i++)
        {
            if (i == 5)
            {
                suitName += "\n";
            }
            if (i >= equip.Length || equip[i] == null || equip[i].reference.SuitID != itemInfo.reference.SuitID)
            {
                suitName += ErrorCodes.GetTextFormat(ErrorCodes.EQUIP_TYPE_FORMAT, ItemKind3.GetEquipPartName(i));
            }
            else
            {
                suitName += ErrorCodes.GetTextFormat(ErrorCodes.EQUIP_TYPE_SUIT_FORMAT, ItemKind3.GetEquipPartName(i));
            }
        }

        suitInfoShow.Add(suitName);

        // lastCount makes the header appear only when suit_count rises above the previous header,
        // so effects that share a count share one header. This expects SuitEffect to be sorted by
        // count. Example: counts 2, 2, 4 give headers for 2 and 4 and three effect lines.
        int lastCount = 0;
        for (int i = 0; i < suitRef.SuitEffect.Length; ++i)
        {
            if (lastCount < suitRef.SuitEffect[i].suit_count)
            {
                lastCount = suitRef.SuitEffect[i].suit_count;
                string sameText = string.Empty;
                // The header uses the suit-effect format once the equipped count reaches that
                // threshold.
                if (suitRef.SuitEffect[i].suit_count <= partSuitCount)
                {
                    sameText = ErrorCodes.GetTextFormat(ErrorCodes.EQUIP_TYPE_SUIT_EFFECT_FORMAT, suitRef.SuitEffect[i].suit_count + ErrorCodes.GetText(ErrorCodes.EQUIP_TIP_SUIT_PROPERTY_PARTS));
                }
                else
                {
                    sameText = ErrorCodes.GetTextFormat(ErrorCodes.EQUIP_TYPE_EFFECT_FORMAT, suitRef.SuitEffect[i].suit_count + ErrorCodes.GetText(ErrorCodes.EQUIP_TIP_SUIT_PROPERTY_PARTS));
                }
                suitInfoShow.Add(sameText);
            }
            // The two effect lines differ only in their bracketed prefix, which depends on whether
            // the threshold is reached. Each line shows the caption for funcid, a full-width colon
            // and p1.
            if (suitRef.SuitEffect[i].suit_count <= partSuitCount)
            {
                var tips = "  [00FF00]" + HoldEffect.GetDisplayCaption(suitRef.SuitEffect[i].funcid) + "：" + suitRef.SuitEffect[i].p1 + "[-]";
                suitInfoShow.Add(tips);
            }
            else
            {
                var tips = "  [7D7D7D]" + HoldEffect.GetDisplayCaption(suitRef.SuitEffect[i].funcid) + "：" + suitRef.SuitEffect[i].p1 + "[-]";
                suitInfoShow.Add(tips);
            }
        }

        return suitInfoShow;
    }
    /// <summary>
    /// Scans fixed bounds, not array lengths: the first 11 Equip slots and the first 60 Bag slots.
    /// Both arrays must therefore be at least that long. Bag is scanned only when no equipped
    /// composite was found.
    /// </summary>
    public bool HasComposeEquip()
    {
        bool hasComposeEquip = false;
        for (int i = 0; i < 11; i++)
        {
            ClientItem ci = Equip[i];
            if (ci != null && ci.isCompose)
            {
                hasComposeEquip = true;
                break;
            }
        }
        if (!hasComposeEquip)
        {
            for (int i = 0; i < 60; i++)
            {
                ClientItem ci = Bag[i];
                if (ci != null && ci.isCompose)
                {
                    hasComposeEquip = true;
                    break;
                }
            }
        }
        return hasComposeEquip;
    }
    /// <summary>
    /// Any occupied equip slot counts. A bag item counts only when its reference is flagged
    /// isEquip.
    /// </summary>
    public bool HasEquipBodyOrBag()
    {
        bool hasEquip = false;
        for (int i = 0; i < 11; i++)
        {
            ClientItem ci = Equip[i];
            if (ci != null)
            {
                hasEquip = true;
                break;
            }
        }
        if (!hasEquip)
        {
            for (int i = 0; i < 60; i++)
            {
                ClientItem ci = Bag[i];
                if (ci != null && ci.reference.isEquip)
                {
                    hasEquip = true;
                    break;
                }
            }
        }
        return hasEquip;
    }

    /// <summary>
    /// The static raise helpers skip the call when nothing is subscribed.
    /// </summary>
    private static void RaiseGroupListDataGettedEvent()
    {
        if (GroupListDataGetted != null)
        {
            GroupListDataGetted();
        }
    }
    private static void RaiseRequestListDataGettedEvent()
    {
        if (RequestListDataGetted != null)
        {
            RequestListDataGetted();
        }
    }
    private static void RaiseEnterGroupSuccesEvent()
    {
        if (GroupEnterSucces != null)
        {
            GroupEnterSucces();
        }
    }
    private static void RaiseGroupInfoUpdateEvent()
    {
        if (GroupInfoUpdate != null)
        {
            GroupInfoUpdate();
        }
    }

    // 帮派列表当前页索引，从 0 开始
    public int CurrentGroupListPageIndex { get; private set; }
    // 帮派列表总页数
    public int TotalGroupListPage { get; private set; }
    /// <summary>
    /// True on the last page, or when there are no pages at all. Example: total 3 and index 2 give
    /// true; total 0 gives true at any index.
    /// </summary>
    public bool IsGroupListLastPage()
    {
        return CurrentGroupListPageIndex == TotalGroupListPage - 1 || TotalGroupListPage == 0;
    }

    /// <summary>
    /// 帮派公告
    /// </summary>
    public string GroupNoice { get; private set; }
    /// <summary>
    /// 帮派等级
    /// </summary>
    public int GroupLevel { get; private set; }
    /// <summary>
    /// 帮派资金
    /// </summary>
    public int GroupMoney { get; private set; }
    /// <summary>
    /// 帮派战斗力
    /// </summary>
    public int GroupFightValue { get; private set; }
    /// <summary>
    /// 帮派申请人数
    /// </summary>
    public int GroupRequestListCount { get; private set; }
    /// <summary>
    /// The private setter raises OnGroupContributionChanged only when the value actually changes.
    /// The guild info and sync handlers assign it, so repeated equal syncs stay silent.
    /// </summary>
    public int MyGroupContribution
    {
        get
        {
            return MyGroupContribution_;
        }
        private set
        {
            if (MyGroupContribution_ != value)
            {
                MyGroupContribution_ = value;
                if (OnGroupContributionChanged != null)
                {
                    OnGroupContributionChanged(MyGroupContribution_);
                }
            }
        }
    }

    /// <summary>
    /// 是否领取了帮派福利
    /// </summary>
    public bool IsReceiveGroupWalfare { get; private set; }
    /// <summary>
    /// 贡献度可兑换物品计数
    /// </summary>
    public int GroupContributionCount { get; private set; }

    /// <summary>
    /// Members are keyed by Sn, so adding an existing Sn replaces the stored entry.
    /// </summary>
    private void AddMember(GroupMemberData member)
    {
        if (member == null)
        {
            return;
        }

        groupMembersInfo[member.Sn] = member;
    }

    private void RemoveMember(int sn)
    {
        groupMembersInfo.Remove(sn);
    }

    /// <summary>
    /// An Sn that is not in the table, or that maps to a null entry, is ignored.
    /// </summary>
    private void GroupMemberOnline(int sn, bool isOnline)
    {
        GroupMemberData member;
        if (groupMembersInfo.TryGetValue(sn, out member) && member != null)
        {
            member.isOnline = isOnline;
        }
    }

    public int GetGroupMemberCount()
    {
        return groupMembersInfo.Count;
    }

    public GroupMemberData GetGroupMemberBySn(int sn)
    {
        GroupMemberData member = null;
        groupMembersInfo.TryGetValue(sn, out member);

        return member;
    }

    /// <summary>
    /// Dispatches on the sub id to the reader for that sub message. Sub ids not listed here are
    /// ignored. Some cases store a value and raise an event, while the contribution-count case only
    /// stores it.
    /// </summary>
    private void OnGroup(IntPtr ptr)
    {
        int subId = Proto.Group.get_subid(ptr);
        switch (subId)
        {
            case 10:
                OnHandleGroupList(Proto.Group.get_list_join(ptr));
                break;
            case 2:
                OnHandleGroupInfo(Proto.Group.get_group_info(ptr));
                break;
            case 12:
                RaiseEnterGroupSuccesEvent();
                break;
            case 13:
                OnHandleRequestInfo(Proto.Group.get_request_list(ptr));
                break;
            case 16:
                OnHandleRequestCountInfo(Proto.Group.get_requestsync_info(ptr));
                break;
            case 17:
                IntPtr ptrWeal = Proto.Group.get_group_weal(ptr);
                IsReceiveGroupWalfare = Proto.Group.GroupWeal.get_is_weal(ptrWeal);
                if (OnReceiveGroupWalfare != null)
                {
                    OnReceiveGroupWalfare();
                }
                break;
            case 15:
                IntPtr ptrContribution = Proto.Group.get_contribution_value(ptr);
                GroupContributionCount = Proto.Group.GroupContribution.get_count(ptrContribution);
                break;
            case 20:
                ReadGroupReuqesCountData(ptr);
                break;
            case 21:
                IntPtr pTree = Proto.Group.get_group_tree_info(ptr);
                ReadGroupTreeData(pTree);
                break;
            case 22:
                OnHandleGroupInvite(Proto.Group.get_invite_join_info(ptr));
                break;
        }
    }

    /// <summary>
    /// Applies an incremental sync. Scalar fields change only when present. Then come added
    /// members, member events, activity flags and the rename time. A single GroupInfoUpdate event
    /// is raised at the end, after all changes.
    /// </summary>
    private void OnGroupSync(IntPtr ptr)
    {
        if (Proto.GroupSync.has_group_level(ptr))
        {
            GroupLevel = Proto.GroupSync.get_group_level(ptr);
        }
        if (Proto.GroupSync.has_group_money(ptr))
        {
            GroupMoney = Proto.GroupSync.get_group_money(ptr);
        }
        if (Proto.GroupSync.has_group_notice(ptr))
        {
            GroupNoice = Proto.GroupSync.get_group_notice(ptr);
        }
        int addMemberCount = Proto.GroupSync.add_member_size(ptr);
        for (int i = 0; i < addMemberCount; ++i)
        {
            GroupMemberData memberData = GroupMemberData.Create(Proto.GroupSync.get_add_member(ptr, i), true);
            AddMember(memberData);
            // When the added member is the local player, contribution is taken from the entry and
            // pending invite info is cleared; any other new member produces a chat notice instead.
            if (Sn == memberData.Sn)
            {
                MyGroupContribution = memberData.Contribution;
                ClearGroupInviteInfo();
            }
            else
            {
                Chat.AddChatMsg(3, string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_NEW_MEMBER_PROMPT), memberData.Name), false, 0, -1, string.Empty);
            }
        }

        int memberEventCount = Proto.GroupSync.member_event_size(ptr);
        for (int i = 0; i < memberEventCount; ++i)
        {
            IntPtr p = Proto.GroupSync.get_member_event(ptr, i);
            Proto.GroupSync.MemberEventType type = Proto.GroupSync.MemberEvent.get_event_type(p);
            int memberSn = Proto.GroupSync.MemberEvent.get_member_sn(p);
            switch (type)
            {
                case Proto.GroupSync.MemberEventType.Online:
                    {
                        GroupMemberOnline(memberSn, true);
                    }
                    break;
                case Proto.GroupSync.MemberEventType.Offline:
                    {
                        GroupMemberOnline(memberSn, false);
                    }
                    break;
                // Patches only the fields present in the event. An unknown Sn is skipped.
                case Proto.GroupSync.MemberEventType.UpdateInfo:
                    {
                        GroupMemberData memberData = GetGroupMemberBySn(memberSn);
                        if (memberData != null)
                        {
                            if (Proto.GroupSync.MemberEvent.has_member_type(p))
                            {
                                memberData.Post = Proto.GroupSync.MemberEvent.get_member_type(p);
                            }
                            if (Proto.GroupSync.MemberEvent.has_member_level(p))
                            {
                                memberData.Level = Proto.GroupSync.MemberEvent.get_member_level(p);
                            }
                            if (Proto.GroupSync.MemberEvent.has_member_contribution(p))
                            {
                                memberData.Contribution = Proto.GroupSync.MemberEvent.get_member_contribution(p);
                                // The local player's contribution is mirrored into
                                // MyGroupContribution so its change event fires.
                                if (Sn == memberSn)
                                {
                                    MyGroupContribution = memberData.Contribution;
                                }
                            }
                            if (Proto.GroupSync.MemberEvent.has_member_contribution_total(p))
                            {
                                memberData.TotalContibution = Proto.GroupSync.MemberEvent.get_member_contribution_total(p);
                            }
                            if (Proto.GroupSync.MemberEvent.has_member_vip_level(p))
                            {
                                memberData.VipLevel = Proto.GroupSync.MemberEvent.get_member_vip_level(p);
                            }
                            if (Proto.GroupSync.MemberEvent.has_member_name(p))
                            {
                                memberData.Name = Proto.GroupSync.MemberEvent.get_member_name(p);
                            }
                        }
                    }
                    break;
                case Proto.GroupSync.MemberEventType.Kicked:
                    {
                        // When the local player is kicked, the whole member table is cleared with
                        // no prompt. For another member, the prompt and the removal happen only if
                        // that member is known.
                        if (instance_.Sn == memberSn)
                        {
                            groupMembersInfo.Clear();
                        }
                        else
                        {
                            GroupMemberData memberData = GetGroupMemberBySn(memberSn);
                            if (memberData != null)
                            {
                                int giftCount = 40;
                                GameMessgeUI.ShowPrompt(memberData.Name + ErrorCodes.GetText(ErrorCodes.GROUP_KICKOUT_PROMPT), false, 0, giftCount, 1.5f);
                                RemoveMember(memberSn);
                            }
                        }
                    }
                    break;
                case Proto.GroupSync.MemberEventType.Exit:
                    {
                        // Unlike Kicked, the local player leaving also shows a prompt before the
                        // table is cleared.
                        if (instance_.Sn == memberSn)
                        {
                            int giftCount = 40;
                            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.GROUP_YOU) + ErrorCodes.GetText(ErrorCodes.GROUP_LEAVE_PROMPT), false, 0, giftCount, 1.5f);
                            groupMembersInfo.Clear();
                        }
                        else
                        {
                            GroupMemberData memberData = GetGroupMemberBySn(memberSn);
                            if (memberData != null)
                            {
                                int giftCount = 40;
                                GameMessgeUI.ShowPrompt(memberData.Name + ErrorCodes.GetText(ErrorCodes.GROUP_LEAVE_PROMPT), false, 0, giftCount, 1.5f);
                                RemoveMember(memberSn);
                            }
                        }
                    }
                    break;
            }
        }

        int flagEventCount = Proto.GroupSync.flag_event_size(ptr);
        for (int i = 0; i < flagEventCount; ++i)
        {
            IntPtr p = Proto.GroupSync.get_flag_event(ptr, i);
            int actId = Proto.GroupSync.ActFlagEvent.get_act_id(p);
            bool flag = Proto.GroupSync.ActFlagEvent.get_flag(p);
            // Each flag event is applied in message order, so a later event for the same act id
            // overrides an earlier one.
            GroupActFlag.Set(actId, flag);
        }

        if (Proto.GroupSync.has_changename_time(ptr))
        {
            ChangeGroupNameTime = Proto.GroupSync.get_changename_time(ptr);
        }

        RaiseGroupInfoUpdateEvent();
    }

    /// <summary>
    /// Page 0 clears the list and later pages append to it, so pages must arrive in order from 0. A
    /// repeated non-zero page would add duplicate entries. Example: page 0 and page 1 with 10
    /// entries each give 20.
    /// </summary>
    private void OnHandleGroupList(IntPtr ptr)
    {
        CurrentGroupListPageIndex = Proto.Group.GroupListJoin.get_page_index(ptr);
        TotalGroupListPage = Proto.Group.GroupListJoin.get_page_total(ptr);

        Debug.Log("CurrentGroupListPageIndex : " + CurrentGroupListPageIndex);
        Debug.Log("TotalGroupListPage : " + TotalGroupListPage);

        if (CurrentGroupListPageIndex == 0)
        {
            groupsInfo.Clear();
        }

        int count = Proto.Group.GroupListJoin.list_size(ptr);
        for (int i = 0; i < count; ++i)
        {
            GroupInfoData data = GroupInfoData.Create(Proto.Group.GroupListJoin.get_list(ptr, i));

            groupsInfo.Add(data);
        }

        RaiseGroupListDataGettedEvent();
    }

    /// <summary>
    /// A full snapshot: the member table is cleared and then refilled. Online members are created
    /// with true and offline members with false. Only online entries update MyGroupContribution,
    /// and no update event is raised here.
    /// </summary>
    private void OnHandleGroupInfo(IntPtr ptr)
    {
        groupMembersInfo.Clear();

        GroupSn = Proto.GroupInfo.get_sn(ptr);
        GroupName = Proto.GroupInfo.get_name(ptr);
        GroupLevel = Proto.GroupInfo.get_level(ptr);
        GroupNoice = Proto.GroupInfo.get_notice(ptr);
        GroupMoney = Proto.GroupInfo.get_money(ptr);
        GroupFightValue = Proto.GroupInfo.get_fight_value(ptr);
        ChangeGroupNameTime = Proto.GroupInfo.get_changename_time(ptr);

        int onLineCount = Proto.GroupInfo.online_member_size(ptr);
        for (int i = 0; i < onLineCount; ++i)
        {
            GroupMemberData memberData = GroupMemberData.Create(Proto.GroupInfo.get_online_member(ptr, i), true);
            AddMember(memberData);
            if (Sn == memberData.Sn)
            {
                MyGroupContribution = memberData.Contribution;
            }
        }

        int offLineCount = Proto.GroupInfo.offline_member_size(ptr);
        for (int i = 0; i < offLineCount; ++i)
        {
            GroupMemberData memberData = GroupMemberData.Create(Proto.GroupInfo.get_offline_member(ptr, i), false);
            AddMember(memberData);
        }

        GroupActFlag.Read(Proto.GroupInfo.get_act_flag(ptr));
    }

    /// <summary>
    /// Replaces the request list, sorts it with RequestInfoComparer, then notifies listeners.
    /// </summary>
    private void OnHandleRequestInfo(IntPtr ptr)
    {
        groupReuqestesInfo.Clear();

        int count = Proto.Group.GroupRequestInfoList.request_info_size(ptr);
        for (int i = 0; i < count; ++i)
        {
            GroupRequestData requestInfo = GroupRequestData.Create(Proto.Group.GroupRequestInfoList.get_request_info(ptr, i));
            groupReuqestesInfo.Add(requestInfo);
        }

        groupReuqestesInfo.Sort(new RequestInfoComparer());

        RaiseRequestListDataGettedEvent();
    }

    /// <summary>
    /// Returning right after Remove is what keeps the foreach from continuing over a modified list,
    /// which would throw. Only the first request with that Sn is removed.
    /// </summary>
    public void DelGroupRequest(int sn)
    {
        foreach (GroupRequestData data in groupReuqestesInfo)
        {
            if (data.Sn == sn)
            {
                groupReuqestesInfo.Remove(data);
                RaiseRequestListDataGettedEvent();
                return;
            }
        }
    }

    /// <summary>
    /// The count arrives wrapped in an index message, and listeners get a null name.
    /// </summary>
    public void ReadGroupReuqesCountData(IntPtr ptr)
    {
        IntPtr ptrCount = Proto.Group.get_group_require_count(ptr);
        GroupRequestListCount = Proto.Index.get_index(ptrCount);
        if (OnRequestListCountChanged != null)
        {
            OnRequestListCountChanged(GroupRequestListCount, null);
        }
    }

    /// <summary>
    /// A name is passed on only when the join flag is set; otherwise listeners receive null along
    /// with the count.
    /// </summary>
    public void OnHandleRequestCountInfo(IntPtr ptr)
    {
        string name = null;
        bool hasNameJoin = Proto.Group.GroupSyncRequestInfo.get_join_flag(ptr);
        GroupRequestListCount = Proto.Group.GroupSyncRequestInfo.get_join_count(ptr);
        if (hasNameJoin)
        {
            name = Proto.Group.GroupSyncRequestInfo.get_join_name(ptr);
        }

        if (OnRequestListCountChanged != null)
        {
            OnRequestListCountChanged(GroupRequestListCount, name);
        }
    }

    /// <summary>
    /// Stores the welfare flag and contribution count from extended data without raising any event.
    /// </summary>
    public void ReadGroupExtData(IntPtr ptr)
    {
        IntPtr ptrExtData = Proto.ExtData.get_group_extdata(ptr);
        IsReceiveGroupWalfare = Proto.GroupExtData.get_group_is_weal(ptrExtData);
        GroupContributionCount = Proto.GroupExtData.get_group_contribution_count(ptrExtData);
    }
}
