/*
 * Keeps the local player's state for several features in step with server messages, and sends the
 * matching requests: spiritual pulse progress and eaten medicines, seven star slots and their soul
 * upgrades, the amount balance, the daily, timed and mystery shops with per-player purchase limits
 * and a VIP discount window, and the storehouse size. Incoming messages arrive as native pointers.
 * Dispatchers such as OnSpiritualPulse, ProcessStars and OnStore read a subid, hand the
 * sub-message to a handler that overwrites cached fields, and then raise a C# event so listeners
 * can refresh. Outgoing requests are built in MsgPacket objects inside using blocks, sent at once
 * and then disposed. Fight-value methods derive combat scores from the cached state and config
 * tables.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Collections;
using UnityEngine;
using System;
using static Proto;

partial class MainPlayer : ClientRole
{
    #region  Spiritual Pulse
    /// <summary>
    /// Loads the full spiritual pulse snapshot from the player's extended data. Layer, level and
    /// washing id change only when the base block is present; otherwise they keep their previous
    /// values. Both medicine lists are always cleared and refilled. Unlike
    /// UpdateSpiritualEatedInfo, this method raises no events, so any listener has to read the
    /// state itself after loading.
    /// </summary>
    private void ReadSpiritualPulseExt(IntPtr ptr)
    {
        if (SpiritualPulseData.has_spiritual_pulse_base(ptr))
        {
            IntPtr spiritual_base = SpiritualPulseData.get_spiritual_pulse_base(ptr);
            spiritual_layer = SpirtiualPulseBaseData.get_spiritual_pulse_layer(spiritual_base);
            spiritual_level = SpirtiualPulseBaseData.get_spiritual_pulse_level(spiritual_base);
            spiritual_washing_id = SpirtiualPulseBaseData.get_pulp_washing_id(spiritual_base);
        }

        // Both lists are cleared before refilling, so they mirror the snapshot exactly and stay
        // empty when the message has no entries.
        spiritual_special_eated_info.Clear();
        spiritual_eated_info.Clear();

        // The same pointer variable is reused for each entry. Each entry is copied at once into a
        // managed PreciousMedicinesEated object, so nothing keeps the native pointer after the
        // loop.
        IntPtr eated_one = IntPtr.Zero;
        int eated_count = SpiritualPulseData.medicines_eated_info_size(ptr);
        for (int i = 0; i < eated_count; i++)
        {
            eated_one = SpiritualPulseData.get_medicines_eated_info(ptr, i);
            var eated_cur = new PreciousMedicinesEated();
            eated_cur.need_info = PreciousMedicinesEatedInfo.get_need_info(eated_one);
            eated_cur.count = PreciousMedicinesEatedInfo.get_count(eated_one);
            spiritual_eated_info.Add(eated_cur);
        }

        eated_count = SpiritualPulseData.medicines_special_eated_info_size(ptr);
        for (int i = 0; i < eated_count; i++)
        {
            eated_one = SpiritualPulseData.get_medicines_special_eated_info(ptr, i);
            var eated_cur = new PreciousMedicinesEated();
            eated_cur.need_info = PreciousMedicinesEatedInfo.get_need_info(eated_one);
            eated_cur.count = PreciousMedicinesEatedInfo.get_count(eated_one);
            spiritual_special_eated_info.Add(eated_cur);
        }

        // The total bonus granted by eaten medicines is applied to spiritual_add_property from the
        // snapshot's property block.
        spiritual_add_property.SetProperty(SpiritualPulseData.get_medicines_add_property(ptr));
    }

    /// <summary>
    /// Shared signature for the three pulse notifications. Handlers take no arguments and read the
    /// updated fields from the player.
    /// </summary>
    public delegate void SpirtualPulseEventHandler();
    /// <summary>
    /// Raised after layer and/or level are updated from an opUpgradePulse message.
    /// </summary>
    public event SpirtualPulseEventHandler SpiritualLayerChanged = null;
    /// <summary>
    /// Raised after spiritual_washing_id is replaced by an opWash message.
    /// </summary>
    public event SpirtualPulseEventHandler SpiritualWashChanged = null;
    /// <summary>
    /// Raised after both eaten-medicine lists and the bonus property have been rebuilt.
    /// </summary>
    public event SpirtualPulseEventHandler SpiritualEatedInfoChanged = null;
    /// <summary>
    /// Routes one spiritual pulse server message by its subid. Only three subids are handled, and
    /// any other subid is ignored without raising an event. Note that opUpgradePulseBack carries
    /// the eaten-medicine info, while opUpgradePulse carries the layer info.
    /// </summary>
    private void OnSpiritualPulse(IntPtr ptr)
    {
        int subid = SpiritualPulse.get_subid(ptr);
        if (subid == SpiritualPulse.SubId.opUpgradePulseBack)
        {
            // 吃灵药
            UpdateSpiritualEatedInfo(SpiritualPulse.get_eated_medicines_info(ptr));
        }
        else if (subid == SpiritualPulse.SubId.opUpgradePulse)
        {
            UpdateSpiritualLayerInfo(SpiritualPulse.get_layer_info(ptr));
        }
        else if (subid == SpiritualPulse.SubId.opWash)
        {
            UpdateSpiritualWashInfo(SpiritualPulse.get_pulp_washing_id(ptr));
        }
    }

    /// <summary>
    /// Applies a partial update: each of layer and level is overwritten only if the message carries
    /// it. The change event is raised even when neither field was present.
    /// </summary>
    void UpdateSpiritualLayerInfo(IntPtr ptr)
    {
        if (SpiritualPulse.LayerInfo.has_spiritual_pulse_layer(ptr))
        {
            spiritual_layer = SpiritualPulse.LayerInfo.get_spiritual_pulse_layer(ptr);
        }
        if (SpiritualPulse.LayerInfo.has_spiritual_pulse_level(ptr))
        {
            spiritual_level = SpiritualPulse.LayerInfo.get_spiritual_pulse_level(ptr);
        }
        if (null != SpiritualLayerChanged) SpiritualLayerChanged();
    }

    /// <summary>
    /// The washing id arrives wrapped in a generic Index message, so it is read through Proto.Index
    /// rather than a pulse-specific accessor.
    /// </summary>
    void UpdateSpiritualWashInfo(IntPtr ptr)
    {
        spiritual_washing_id = Proto.Index.get_index(ptr);
        if (null != SpiritualWashChanged) SpiritualWashChanged();
    }

    /// <summary>
    /// Same rebuild as the medicine part of ReadSpiritualPulseExt, but it reads from the
    /// EatPreciousMedicinesPulse sub-message and fires SpiritualEatedInfoChanged once, after both
    /// lists and the bonus property are fully replaced, so handlers never see a half-built state.
    /// </summary>
    void UpdateSpiritualEatedInfo(IntPtr ptr)
    {
        spiritual_special_eated_info.Clear();
        spiritual_eated_info.Clear();

        IntPtr eated_one = IntPtr.Zero;
        int eated_count = SpiritualPulse.EatPreciousMedicinesPulse.medicines_eated_info_size(ptr);
        for (int i = 0; i < eated_count; i++)
        {
            eated_one = SpiritualPulse.EatPreciousMedicinesPulse.get_medicines_eated_info(ptr, i);
            var eated_cur = new PreciousMedicinesEated();
            eated_cur.need_info = PreciousMedicinesEatedInfo.get_need_info(eated_one);
            eated_cur.count = PreciousMedicinesEatedInfo.get_count(eated_one);
            spiritual_eated_info.Add(eated_cur);
        }

        eated_count = SpiritualPulse.EatPreciousMedicinesPulse.medicines_special_eated_info_size(ptr);
        for (int i = 0; i < eated_count; i++)
        {
            eated_one = SpiritualPulse.EatPreciousMedicinesPulse.get_medicines_special_eated_info(ptr, i);
            var eated_cur = new PreciousMedicinesEated();
            eated_cur.need_info = PreciousMedicinesEatedInfo.get_need_info(eated_one);
            eated_cur.count = PreciousMedicinesEatedInfo.get_count(eated_one);
            spiritual_special_eated_info.Add(eated_cur);
        }

        // The message's effect block replaces the accumulated bonus property. The property is not
        // merged with the old one.
        spiritual_add_property.SetProperty(SpiritualPulse.EatPreciousMedicinesPulse.get_effect(ptr));

        // The event is raised last, so listeners that recompute fight value through
        // ProcessSpiritualPulseMedicineEatFightValue see the new lists.
        if (null != SpiritualEatedInfoChanged) SpiritualEatedInfoChanged();
    }

    /// <summary>
    /// Each request method here follows one pattern. It creates a SpiritualPulse packet, selects
    /// one operation with its Set call, sends it, and lets the using block dispose the packet.
    /// Local state is not changed here; it changes only when the server's reply reaches
    /// OnSpiritualPulse.
    /// </summary>
    public void SpiritualLevelUp()
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetLevelUp();
            spiritual.Send();
        }
    }

    public void SpiritualQuickLevelUp()
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetQuickLevelUp();
            spiritual.Send();
        }
    }

    public void SpiritualWashing()
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetWashing();
            spiritual.Send();
        }
    }

    /// <summary>
    /// The id is passed unchanged to the packet. No local validation is done against the player's
    /// items.
    /// </summary>
    public void SpiritualPrecious(int id)
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetPrecious(id);
            spiritual.Send();
        }
    }

    public void SpiritualQuickPrecious(int id)
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetQuickPrecious(id);
            spiritual.Send();
        }
    }

    public void SpiritualGuiYuan()
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetGuiYuan();
            spiritual.Send();
        }
    }

    public void SpiritualHuiLu(int id)
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetHuiLu(id);
            spiritual.Send();
        }
    }

    /// <summary>
    /// Like the other requests, no local state changes until the server answers through
    /// opUpgradePulseBack.
    /// </summary>
    public void SpiritualEat(int id)
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetEat(id);
            spiritual.Send();
        }
    }

    public void SpiritualQuickEat(int id)
    {
        using (MsgPacket.SpiritualPulse spiritual = new MsgPacket.SpiritualPulse())
        {
            spiritual.SetQuickEat(id);
            spiritual.Send();
        }
    }

    /// <summary>
    /// Total spiritual pulse fight value is the sum of the layer/level/wash part and the
    /// eaten-medicine part. Each part is computed independently from the cached fields.
    /// </summary>
    public int ProcessSpiritualPulseFightValue()
    {
        int fightValue = 0;

        fightValue += ProcessSpiritualPulseLevelFightValue();
        fightValue += ProcessSpiritualPulseMedicineEatFightValue();

        return fightValue;
    }

    /// <summary>
    /// Returns 0 when any needed config table is missing. Layer, level and washing id are 1-based,
    /// while the config arrays are 0-based, hence each is decremented by 1. A value of 0 or one
    /// past the table's end contributes nothing.
    /// </summary>
    public int ProcessSpiritualPulseLevelFightValue()
    {
        int fightValue = 0;

        if (null == Global.config || null == Global.config.fight_value_config
            || null == Global.config.fight_value_config.spirtualpulse_layer
            || null == Global.config.fight_value_config.spirtualpulse_pulpwash)
            return fightValue;

        // Example: spiritual_layer 3 selects spirtualpulse_layer[2]. A layer of 0 makes the index
        // -1, so the whole block is skipped and 0 is returned.
        int player_spiritual_layer = spiritual_layer - 1;
        if (player_spiritual_layer >= 0
            && player_spiritual_layer < Global.config.fight_value_config.spirtualpulse_layer.Length)
        {
            SpirtualPulseFightValue spiritual_layer_pulse_fight_value = Global.config.fight_value_config.spirtualpulse_layer[player_spiritual_layer];

            int player_spiritual_level = spiritual_level - 1;
            if (player_spiritual_level < 0
                || player_spiritual_level >= spiritual_layer_pulse_fight_value.spirtualpulse_level.Length)
                return fightValue;

            // The base value is scaled by 630000/10000, that is ×63, using a long to avoid
            // overflow before the division. For example, a table value of 100 gives 100 × 630000 /
            // 10000 = 6300.
            fightValue = (int)(((long)spiritual_layer_pulse_fight_value.spirtualpulse_level[player_spiritual_level]) * 630000L / 10000L);

            // 脉内经血
            int pulse_wash_fight_value = 0;
            // A washing id outside the pulpwash table leaves pulse_wash_fight_value at 0, and the
            // multiplication below then makes the whole layer result 0.
            int player_spiritual_washing_id = spiritual_washing_id - 1;
            if (player_spiritual_washing_id >= 0
                && player_spiritual_washing_id < Global.config.fight_value_config.spirtualpulse_pulpwash.Length)
            {
                pulse_wash_fight_value = Global.config.fight_value_config.spirtualpulse_pulpwash[player_spiritual_washing_id];
            }

            // The wash entry acts as a factor in units of 1/10000. Continuing the example: 6300 ×
            // 12000 / 10000 = 7560. Integer division truncates any fraction.
            fightValue = (int)((((long)fightValue) * pulse_wash_fight_value) / 10000L);
        }

        return fightValue;
    }

    /// <summary>
    /// Each normal medicine contributes param × 540 × count / 10000, and each special one
    /// contributes param × count / 10000. The params come from MiscFightValueParamConfigProxy,
    /// keyed by need_info. Truncation happens per entry, not on the total.
    /// </summary>
    public int ProcessSpiritualPulseMedicineEatFightValue()
    {
        int fightValue = 0;

        for (int i = 0; i < spiritual_eated_info.Count; i++)
        {
            int need_info = MiscFightValueParamConfigProxy.GetSpiritualPulseMedicinesParam(spiritual_eated_info[i].need_info);
            // The 540L literal promotes the product to long before dividing. For example, param
            // 200 and count 3 give 200 × 540 × 3 / 10000 = 32 (from 32.4).
            fightValue += (int)((need_info * 540L * spiritual_eated_info[i].count) / 10000L);
        }

        for (int i = 0; i < spiritual_special_eated_info.Count; i++)
        {
            int need_info = MiscFightValueParamConfigProxy.GetSpiritualPulseSpecialMedicinesParam(spiritual_special_eated_info[i].need_info);
            // No 540 factor applies here. For example, param 5000 and count 3 give 15000 / 10000 =
            // 1, so small params with low counts can round down to 0.
            fightValue += (int)((((long)need_info) * spiritual_special_eated_info[i].count) / 10000L);
        }

        return fightValue;
    }
#endregion

    #region star
    /// <summary>
    /// Rebuilds all seven star slots, creating slot i for star id i+1, then overlays server data.
    /// If any Create returns null, the method returns at once, so the slots after it keep their old
    /// objects and no proto data is read at all.
    /// </summary>
    private void StarsReadAll(IntPtr obj)
    {
        for (short i = 0; i < 7; i++)
        {
            stars_[i] = ClientStars.Create(i + 1);
            if (null == stars_[i])
            {
                return;
            }
        }

        // The proto holds parallel index and stars arrays. Entry i's index names the slot, so the
        // server can send the slots sparsely or in any order.
        int count = StarsArray.index_size(obj);
        for (short i = 0; i < count; i++)
        {
            int pos = StarsArray.get_index(obj, i);
            IntPtr param1 = StarsArray.get_stars(obj, i);

            // Only positions below the slot count are applied. Slots the message does not mention
            // keep their freshly created defaults.
            if( pos < stars_.Length )
                stars_[pos].ReadFromProto(param1);
        }
    }

    /// <summary>
    /// Sums GetFightValue over every non-null star slot. Null slots, for example those left after a
    /// failed Create, count as 0.
    /// </summary>
    public int GetStarsFightValue()
    {
        int fight_value = 0;
        for (int i = 0; i < stars_.Length; ++i)
        {
            if (null != stars_[i])
            {
                fight_value += stars_[i].GetFightValue();
            }
        }
        return fight_value;
    }

    /// <summary>
    /// Dispatches star soul replies by subid to the single-upgrade or one-click handler. Other
    /// subids are ignored.
    /// </summary>
    public void ProcessStars(IntPtr ptr)
    {
        int subId = C2SStars.get_subid(ptr);
        switch (subId)
        {
            case C2SStars.SubId.opStarSoul:
                {
                    IntPtr result = C2SStars.get_soul_result(ptr);
                    OnReciveSoulResult(result);
                    break;
                }
            case C2SStars.SubId.opStarSoulOneClick:
                {
                    IntPtr result = C2SStars.get_one_click_soul_result(ptr);
                    OnReciveOneClickSoulResult(result);
                    break;
                }
            default:
                break;
        }
    }

    /// <summary>
    /// Raised once per soul result with old level, new level, exp gained and success flag. Both the
    /// single and the one-click paths use this one event.
    /// </summary>
    public event Action<StarSoulResult> StarSoulChanged = null;
    /// <summary>
    /// Compares the server result with the cached slot before overwriting it. This order matters:
    /// success, oldLevel and addExp are all derived from the old values. For example, an old level
    /// of 4 and a reported level of 5 give success true and oldLevel 4.
    /// </summary>
    private void OnReciveSoulResult(IntPtr sub_obj)
    {
        StarSoulResult result = new StarSoulResult();
        result.starPos = C2SStars.StarsSoulUpResult.get_star_pos(sub_obj);
        result.exp = C2SStars.StarsSoulUpResult.get_exp(sub_obj);
        result.level = C2SStars.StarsSoulUpResult.get_level(sub_obj);
        result.crit = C2SStars.StarsSoulUpResult.get_crit(sub_obj);
        // success is true only when the level strictly rose. Gaining exp without a new level
        // counts as not successful.
        result.success = stars_[result.starPos].level < result.level ? true : false;
        result.oldLevel = stars_[result.starPos].level;
        stars_[result.starPos].level = (short)result.level;
        // addExp is the new exp minus the cached exp. It is computed before the slot's exp is
        // replaced on the next lines.
        int addExp = result.exp - stars_[result.starPos].exp;
        result.addExp = addExp;
        stars_[result.starPos].exp = result.exp;

        if( null != StarSoulChanged )
            StarSoulChanged(result);
    }

    /// <summary>
    /// Same update as OnReciveSoulResult, but the one-click result has no crit field, so
    /// result.crit keeps its default value.
    /// </summary>
    private void OnReciveOneClickSoulResult(IntPtr sub_obj)
    {
        StarSoulResult result = new StarSoulResult();
        result.starPos = C2SStars.OneClickStarsSoulUpResult.get_star_pos(sub_obj);
        result.exp = C2SStars.OneClickStarsSoulUpResult.get_exp(sub_obj);
        result.level = C2SStars.OneClickStarsSoulUpResult.get_level(sub_obj);
        result.success = stars_[result.starPos].level < result.level ? true : false;
        result.oldLevel = stars_[result.starPos].level;
        stars_[result.starPos].level = (short)result.level;
        int addExp = result.exp - stars_[result.starPos].exp;
        result.addExp = addExp;
        stars_[result.starPos].exp = result.exp;

        if (null != StarSoulChanged)
            StarSoulChanged(result);
    }

    /// <summary>
    /// Returns the StarSoul config entry indexed by the star's current level. It returns false,
    /// with a default-constructed config in the out parameter, when the position is outside 0..6,
    /// the slot is empty, the level is outside 1..36, or the config array is too short for that
    /// index.
    /// </summary>
    public bool GetStarsPropertyConf(short starPos, out StarSoulConfig outStarSoul)
    {
        outStarSoul = new StarSoulConfig();

        if (starPos < 0 || starPos >= 7)
            return false;

        ClientStars clientStarRef = stars_[starPos];
        if (null == clientStarRef)
            return false;

        // 是否已经满级
        if (clientStarRef.level <= 0 || clientStarRef.level > 36)
            return false;

        // 是否配置错误
        if (clientStarRef.level >= clientStarRef.Prop.StarSoul.Length)
            return false;

        // The entry is taken at index level, not level-1. For example, a star at level 5 yields
        // StarSoul[5].
        outStarSoul = clientStarRef.Prop.StarSoul[clientStarRef.level];

        return true;
    }

    /// <summary>
    /// Sends a soul upgrade for one star position, using the given item indexes. A null array sends
    /// nothing. An empty array is still sent.
    /// </summary>
    public void SendStarSoulMsg(int starPos, int[] itemIndexs)
    {
        if (null == itemIndexs)
            return;

        using (MsgPacket.StarSoul packet = new MsgPacket.StarSoul())
        {
            packet.SetStarPos(starPos);
            packet.SetItemIndex(itemIndexs);
            packet.Send();
        }
    }

    /// <summary>
    /// Requests the server-side one-click soul upgrade. No item list is sent, and the result
    /// returns through opStarSoulOneClick.
    /// </summary>
    public void SendOneClickStarSoulMsg(int starPos)
    {
        using (MsgPacket.OneClickStarSoul packet = new MsgPacket.OneClickStarSoul())
        {
            packet.SetStarPos(starPos);
            packet.Send();
        }
    }

    /// <summary>
    /// Returns true as soon as any star could be upgraded now. That requires player level 34 or
    /// above, the star's own LevelLimit to be met, a star level in range and below 36, a cost entry
    /// to exist, and enough money plus the required items. The loop stops at the first star that
    /// passes.
    /// </summary>
    public bool IsLevelUpStar()
    {
        bool isLevelUp = false;
        if (Instance.Level >= 34)
        {
            int len = stars_.Length;
            for (int i = 0; i < len; ++i)
            {
                ClientStars starRef = Instance.stars_[i];
                if (null != starRef)
                {
                    // The cost lookup is keyed by the star's reference and its current level. A
                    // null result means no further upgrade is configured, and that star is
                    // skipped.
                    StarSoulCost StarSoulConst = MiscReference.GetStarSoulCost(starRef.Ref, starRef.level);
                    if (null != StarSoulConst
                        && Instance.Level >= starRef.Prop.LevelLimit
                        && starRef.level >= 0
                        && starRef.level < starRef.Prop.StarSoul.Length
                        && starRef.level < 36)
                    {
                        int costMoney = StarSoulConst.costMoney;
                        if (Instance.Money >= costMoney)
                        {
                            bool checkCostItem = Instance.CheckItemEnoughNormal(StarSoulConst.costItemId, StarSoulConst.costItemCount);
                            if (checkCostItem)
                            {
                                isLevelUp = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        return isLevelUp;
    }

    /// <summary>
    /// Returns the player-level requirement of the star at the given slot. Only the upper bound is
    /// checked, and an index past the last slot returns 0.
    /// </summary>
    public int GetStarLevelLimit(int index)
    {
        if (index >= stars_.Length)
            return 0;
        return stars_[index].Prop.LevelLimit;
    }
    #endregion

    #region amount
    /// <summary>
    /// Read-only view of the amount balance. It changes only through OnSyncAmount.
    /// </summary>
    public int amount
    {
        get { return amount_; }
    }
    /// <summary>
    /// A negative requirement is rejected outright. A requirement of 0 is always satisfied.
    /// </summary>
    public bool AmountIsEnough(int need_amount)
    {
        if (need_amount < 0)
        {
            return false;
        }
        return amount >= need_amount;
    }
    #endregion


    #region store
    /// <summary>
    /// Dispatches every store-related server message by subid to its handler. Unknown subids are
    /// ignored. The mystery shop close and VIP discount close messages carry no payload, so their
    /// handlers take no pointer.
    /// </summary>
    private void OnStore(IntPtr ptr)
    {
        int subid = Store.get_subid(ptr);
        switch (subid)
        {
            case Store.SubId.opStoreSyncAmount:
                {
                    IntPtr sub_ptr = Store.get_sync_amount(ptr);
                    OnSyncAmount(sub_ptr);
                }
                break;
            case Store.SubId.opStoreUpdate:
                {
                    IntPtr sub_ptr = Store.get_store_update(ptr);
                    OnStoreData(sub_ptr);
                }
                break;
            case Store.SubId.opStoreSyncCount:
                {
                    IntPtr sub_ptr = Store.get_sync_count(ptr);
                    OnStoreCount(sub_ptr);
                }
                break;
            case Store.SubId.opMysteryShopUpdate:
                {
                    IntPtr sub_ptr = Store.get_mysteryshop_update(ptr);
                    OnMysteryshopUpdate(sub_ptr);
                }
                break;
            case Store.SubId.opMysteryShopOpen:
                {
                    IntPtr sub_ptr = Store.get_mystery_shop_open(ptr);
                    OnMysteryShopOpen(sub_ptr);
                }
                break;
            case Store.SubId.opMysteryShopClose:
                {
                    OnMysteryShopClose();
                }
                break;
            case Store.SubId.opPersonalLimitUpdate:
                {
                    IntPtr sub_ptr = Store.get_personal_limit_update(ptr);
                    OnPersonalLimitUpdate(sub_ptr);
                }
                break;
            case Store.SubId.opVipDiscountOpen:
                {
                    IntPtr sub_ptr = Store.get_vip_discount_open(ptr);
                    OnVipDiscountOpen(sub_ptr);
                }
                break;
            case Store.SubId.opVipDiscountClose:
                {
                    OnVipDiscountClose();
                }
                break;
            default:
                break;
        }
    }

    // 限时购买结束
    private void OnTimeForPanicBuying()
    {
        // Shows the panic-buy-ended text both as a system popup and as a chat system line.
        GameMessgeUI.ShowSystemMsg(ErrorCodes.GetText(ErrorCodes.TIME_FOR_PANIC), string.Empty, 1);
        Chat.AddChatSystemMsg(ErrorCodes.GetText(ErrorCodes.TIME_FOR_PANIC));
    }

    /// <summary>
    /// The server sends the absolute balance. The client reports the difference against its cached
    /// value before storing the new one. For example, going from 100 to 150 shows a prompt and a
    /// chat line for 50, and going from 150 to 120 logs a spend of 30. An equal value shows
    /// nothing, but the change event is still raised.
    /// </summary>
    private void OnSyncAmount(IntPtr ptr)
    {
        int amount = Store.Amount.get_amount(ptr);
        if (amount > amount_)
        {
            GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.GET_N_AMOUNT),
                amount - amount_), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_Amount, 1f);
            Chat.AddChatSystemMsg(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT_GET) + "{0}", amount - amount_));
        } 
        else if (amount < amount_)
        {
            Chat.AddChatSystemMsg(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT_SPEND) + "{0}", amount_ - amount));
        }
        amount_ = amount;

        if (null != AmountChangedEvent)
        {
            AmountChangedEvent();
        }
    }

    /// <summary>
    /// Daily shop items keyed by store id, rebuilt by OnStoreData.
    /// </summary>
    public Dictionary<int, StoreReference> storeData
    {
        get { return _storeData; }
    }
    /// <summary>
    /// Mystery shop items keyed by store id, rebuilt by OnMysteryshopUpdate.
    /// </summary>
    public Dictionary<int, StoreReference> mysteryShopData
    {
        get {return _mysteryShopData;}
    }
    /// <summary>
    /// Lets callers ask, by handler method name, whether a handler is already attached, so they can
    /// avoid subscribing twice to the static event.
    /// </summary>
    public static bool hasOnUpdateMysteryShopEvent(string functionName)
    {
        return GlobalFun.IsEventHandlerRegistered(OnUpdateMysteryshopEvent, functionName);
    }

    public static bool hasOnUpdateStoreEvent(string functionName)
    {
        return GlobalFun.IsEventHandlerRegistered(OnUpdateStoreEvent, functionName);
    }

    public static bool hasOnLootStoreEvent(string functionName)
    {
        return GlobalFun.IsEventHandlerRegistered(OnLootStoreEvent, functionName);
    }

    /// <summary>
    /// Looks up a store id in the daily shop first and then in the mystery shop. If an id exists in
    /// both, the daily entry wins. Returns null when the id is in neither.
    /// </summary>
    public StoreReference GetStoreRef(int storeId)
    {
        if (storeData.ContainsKey(storeId))
        {
            return storeData[storeId];
        }
        if (mysteryShopData.ContainsKey(storeId))
        {
            return mysteryShopData[storeId];
        }
        return null;
    }

    /// <summary>
    /// Updates the sold count for one store entry and raises OnLootStoreEvent with its id. Ids
    /// found in neither shop are dropped silently, and no event is raised for them.
    /// </summary>
    private void OnStoreCount(IntPtr ptr)
    {
        int storeId = Store.SyncCount.get_store_id(ptr);
        int count = Store.SyncCount.get_count(ptr);

        StoreReference current_store_ref = GetStoreRef(storeId);

        if (null == current_store_ref)
        {
            return;
        }

        current_store_ref.current_count = count;

        if (null != OnLootStoreEvent)
        {
            OnLootStoreEvent(storeId);
        }
    }

    /// <summary>
    /// The request carries the cached store_version, which OnStoreData compares against the version
    /// in the reply.
    /// </summary>
    public void GetStoreData()
    {
        using (MsgPacket.GetStoreItemList store = new MsgPacket.GetStoreItemList(store_version))
        {
            store.Send();
        }
    }
    public void GetMysteryShopData()
    {
        using (MsgPacket.GetMysteryShopItemList store = new MsgPacket.GetMysteryShopItemList(mysteryshop_version))
        {
            store.Send();
        }
    }
    /// <summary>
    /// Copies one native store entry into a new managed StoreReference. PersonalLimitedCount is set
    /// only when the proto carries it; otherwise it keeps the StoreReference default.
    /// </summary>
    private StoreReference OnOneStoreData(IntPtr obj)
    {
        StoreReference storeRef = new StoreReference();
        storeRef.ID = Store.StoreOne.get_id(obj);
        storeRef.Name = Store.StoreOne.get_name(obj);
        storeRef.Item = Store.StoreOne.get_item_id(obj);
        storeRef.Count = Store.StoreOne.get_item_cnt(obj);
        storeRef.Hot = Store.StoreOne.get_hot(obj);
        storeRef.Vip = Store.StoreOne.get_vip(obj);
        storeRef.Mystery = Store.StoreOne.get_mystery(obj);
        storeRef.MainType = Store.StoreOne.get_main_type(obj);
        storeRef.SubType = Store.StoreOne.get_sub_type(obj);
        storeRef.CostType = Store.StoreOne.get_cost_type(obj);
        storeRef.Price = Store.StoreOne.get_price(obj);
        storeRef.DiscountPrice = Store.StoreOne.get_discount_price(obj);
        storeRef.Comment = Store.StoreOne.get_comment(obj);
        storeRef.Sort = Store.StoreOne.get_sort(obj);
        storeRef.limited_count = Store.StoreOne.get_limited_count(obj);
        storeRef.current_count = Store.StoreOne.get_current_count(obj);
        storeRef.begin_tick = Store.StoreOne.get_begin_time(obj);
        storeRef.end_tick = Store.StoreOne.get_end_time(obj);
        if (Store.StoreOne.has_personal_limit_count(obj))
        {
            storeRef.PersonalLimitedCount = Store.StoreOne.get_personal_limit_count(obj);
        }
        return storeRef;
    }
    //解析具体的“日常”商城的道具
    public void OnStoreData(IntPtr obj)
    {
        // When the reply's version equals the cached one, the existing lists are kept as they are,
        // and only the update event fires so the UI can redraw.
        uint version = Store.StoreUpdate.get_version(obj);
        if (store_version == version)
        {
            if (null != OnUpdateStoreEvent)
            {
                OnUpdateStoreEvent();
            }
            return;
        }
        store_version = version;
        int storeCount = Store.StoreUpdate.stores_size(obj);
        // All daily lists and _storeData are cleared before refilling. The mystery shop data is
        // left untouched.
        ShopStoreClear();
        for (int i = 0; i < storeCount; i++)
        {
            IntPtr store = Store.StoreUpdate.get_stores(obj, i);
            StoreReference storeRef = OnOneStoreData(store);
            // Dictionary.Add throws on a repeated id, so two entries sharing an ID in one update
            // would abort the rebuild partway through.
            _storeData.Add(storeRef.ID, storeRef);

            // Entries with an end time go only to the timed loot list. They are not in
            // _allRefStore or in any category list, so the category pages never show them.
            if (storeRef.end_tick > 0)
            {
                _lootRefStore.Add(storeRef);
            }
            else
            {
                _allRefStore.Add(storeRef);
                // Category lists get only MATERIAL, GIFT, HONOR and OTHER items. Items with any
                // other main type appear only in _allRefStore.
                switch (storeRef.MainType)
                {
                    case (int)MainItemType.MATERIAL:
                        _materialRefStore.Add(storeRef);
                        break;
                    case (int)MainItemType.GIFT:
                        _giftRefStore.Add(storeRef);
                        break;
                    case (int)MainItemType.HONOR:
                        _honorRefStore.Add(storeRef);
                        break;
                    case (int)MainItemType.OTHER:
                        _otherRefStore.Add(storeRef);
                        break;
                    default:
                        break;
                }
            }
        }
        // Every list is sorted ascending by the Sort field, so page contents follow the configured
        // order and not the arrival order.
        _allRefStore.Sort(StoreCompare);
        _materialRefStore.Sort(StoreCompare);
        _giftRefStore.Sort(StoreCompare);
        _honorRefStore.Sort(StoreCompare);
        _lootRefStore.Sort(StoreCompare);
        _otherRefStore.Sort(StoreCompare);

        if (null != OnUpdateStoreEvent)
        {
            OnUpdateStoreEvent();
        }
    }

    /// <summary>
    /// Comparison for List.Sort: a negative result places x first, so lower Sort values come first.
    /// </summary>
    private static int StoreCompare(StoreReference x, StoreReference y)
    {
        return x.Sort - y.Sort;
    }

    //购买商品
    public void BuyStoreItem(int storeId, int count = 1)
    {
        StoreReference storeRef = GetStoreRef(storeId);
        if (null == storeRef)
        {
            return;
        }
        // The base price is multiplied by count. A positive DiscountPrice replaces Price entirely,
        // and it is not applied on top of Price.
        int cost = storeRef.Price * count;
        if (storeRef.DiscountPrice > 0)
        {
            cost = storeRef.DiscountPrice * count;
        }

        if (CheckVipDiscountOpen() && storeRef.CostType == (int)MiscReference.EnumStoreCostType.TYPE_STORE_COST_BD && !storeRef.Mystery)
        {
            // The VIP discount applies only to BD-cost, non-mystery items while the discount
            // window is open. The sale value is in units of 1/10000, and the result is rounded up.
            // For example, a cost of 99 at a sale of 8000 gives ceil(79.2) = 80.
            cost = (int)(Math.Ceiling(cost * GetIBAmountVipSale() / 10000f));
        }
        // Each cost type is checked against its own balance. Unknown cost types skip this step and
        // go straight to the bag check.
        switch (storeRef.CostType)
        {
            case (int)MiscReference.EnumStoreCostType.TYPE_STORE_COST_MONEY:
                if (!MoneyIsEnough(cost))
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_MONEY, false, 0, maxlevelGift);
                    return;
                }
                break;
            case (int)MiscReference.EnumStoreCostType.TYPE_STORE_COST_BD:
                if (!AmountIsEnough(cost))
                {
                    GameMessgeUI.ShowAskRecharge();
                    return;
                }
                break;
            case (int)MiscReference.EnumStoreCostType.TYPE_STORE_COST_HONOR:
                if (cost > Instance.Honor)
                {
                    GameMessgeUI.ShowPrompt(ErrorCodes.HONOUR_IS_NOT_ENOUGH, false, 0, maxlevelGift);
                    return;
                }
                break;
            default:
                break;
        }

        // Bag space is checked for the purchased item and count even when the cost check passed.
        if (!HasEmptyPosInBag(storeRef.Item, count))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.BAG_IS_NOT_ENOUGH, false, 0, maxlevelGift);
            return;
        }

        using (MsgPacket.BuyStore store = new MsgPacket.BuyStore(storeId, count))
        {
            store.Send();
        }
    }

    //返回倒计时的秒计数
    public long GetShopLootCD(StoreReference storeRef)
    {
        uint now = XYTime.UtcSeconds;
        if (storeRef.end_tick > now)
        {
            return storeRef.end_tick - now;
        }
        return 0;
    }
    //返回开始购买时间倒计时的秒计数
    public long GetLootBeginCD(uint begin_tick)
    {
        uint now = XYTime.UtcSeconds;
        if (begin_tick > now)
        {
            return begin_tick - now;
        }
        return 0;
    }

    //返回抢购结束时间倒计时的秒计数
    public long GetLootEndCD(uint end_tick)
    {
        uint now = XYTime.UtcSeconds;
        if (end_tick > now)
        {
            return end_tick - now;
        }
        return 0;
    }

    public int LootRefCount
    {
        get
        {
            return _lootRefStore.Count;
        }
    }
    /// <summary>
    /// Loot items are shown three per page, and the count is rounded up. For example, 7 items give
    /// 7/3 = 2 with remainder 1, so 3 pages. No items give 0 pages.
    /// </summary>
    public int LootPageCount
    {
        get
        {
            int pageCount = LootRefCount / 3;
            if (LootRefCount % 3 > 0)
            {
                ++pageCount;
            }
            return pageCount;
        }
    }
    /// <summary>
    /// Lazily yields the sorted timed items. The count is captured when enumeration starts.
    /// </summary>
    public IEnumerable<StoreReference> GetShopLootRefEnumerator()
    {
        int listCount = _lootRefStore.Count;
        int i = 0;
        while (i < listCount)
        {
            yield return _lootRefStore[i];
            ++i;
        }
    }

    /// <summary>
    /// Six items per page, rounded up. Example: 13 items give 2 full pages plus 1 partial page, so
    /// 3. Any main type without its own list falls back to the full non-timed list.
    /// </summary>
    public int ShopTotalPage(int mainType)
    {
        List<StoreReference> refList;
        switch (mainType)
        {
            case (int)MainItemType.MATERIAL: // 材料
                refList = _materialRefStore;
                break;
            case (int)MainItemType.GIFT: // 礼包
                refList = _giftRefStore;
                break;
            case (int)MainItemType.HONOR: // 荣誉
                refList = _honorRefStore;
                break;
            case (int)MainItemType.OTHER: // 其它
                refList = _otherRefStore;
                break;
            default:
                refList = _allRefStore;
                break;
        }
        int pageNum = refList.Count / 6;
        if (refList.Count % 6 > 0)
        {
            ++pageNum;
        }
        return pageNum;
    }
    /// <summary>
    /// Pages are 0-based, with six items each. For example, with 13 items, page 2 covers indexes 12
    /// to 17, clipped to 12 only. A page past the end yields nothing. The list is chosen the same
    /// way as in ShopTotalPage, so both methods agree on which items a tab holds.
    /// </summary>
    public IEnumerable<StoreReference> GetShopPageRefEnumerator(int mainType, int page)
    {
        List<StoreReference> storeRefs;
        switch (mainType)
        {
            case (int)MainItemType.MATERIAL: // 材料
                storeRefs = _materialRefStore;
                break;
            case (int)MainItemType.GIFT: // 礼包
                storeRefs = _giftRefStore;
                break;
            case (int)MainItemType.HONOR: // 荣誉
                storeRefs = _honorRefStore;
                break;
            case (int)MainItemType.OTHER: // 其它
                storeRefs = _otherRefStore;
                break;
            default:
                storeRefs = _allRefStore;
                break;
        }
        int listCount = storeRefs.Count;


        int startIndex = page * 6;
        int endIndex = startIndex + 6;
        if (endIndex > listCount)
        {
            endIndex = listCount;
        }

        int i = startIndex;
        while (i < endIndex)
        {
            yield return storeRefs[i];
            ++i;
        }
        yield break;
    }

    /// <summary>
    /// Empties every daily-shop collection, including the id dictionary. Mystery shop data and both
    /// cached versions are kept.
    /// </summary>
    private void ShopStoreClear()
    {
        _allRefStore.Clear();
        _materialRefStore.Clear();
        _giftRefStore.Clear();
        _honorRefStore.Clear();
        _lootRefStore.Clear();
        _otherRefStore.Clear();
        _storeData.Clear();
    }

    /// <summary>
    /// Drops all shop caches and sets both versions to 0, so the next update whose version is not 0
    /// is treated as new and rebuilds the lists.
    /// </summary>
    public void ResetAllStore()
    {
        ShopStoreClear();
        _mysteryShopData.Clear();
        store_version = 0;
        mysteryshop_version = 0;
    }
    /// <summary>
    /// Mystery shop replies share the StoreUpdate layout with the daily shop, but here entries fill
    /// only _mysteryShopData. They are not split into categories or sorted. An unchanged version
    /// keeps the cache and just raises the update event.
    /// </summary>
    public void OnMysteryshopUpdate(IntPtr obj)
    {
        uint version = Store.StoreUpdate.get_version(obj);
        if (mysteryshop_version == version)
        {
            if (null != OnUpdateMysteryshopEvent)
            {
                OnUpdateMysteryshopEvent();
            }
            return;
        }
        mysteryshop_version = version;
        int storeCount = Store.StoreUpdate.stores_size(obj);

        _mysteryShopData.Clear();
        for (int i = 0; i < storeCount; i++)
        {
            IntPtr store = Store.StoreUpdate.get_stores(obj, i);
            StoreReference storeRef = OnOneStoreData(store);
            _mysteryShopData.Add(storeRef.ID, storeRef);
        }

        if (null != OnUpdateMysteryshopEvent)
        {
            OnUpdateMysteryshopEvent();
        }
    }

    #region 神秘商店
    /// <summary>
    /// Records the open window from the message, marks the shop as open, and shows the mystery shop
    /// shortcut on the main UI.
    /// </summary>
    public void OnMysteryShopOpen(IntPtr obj)
    {
        mysteryshop_open_time = (uint)(Store.MysteryShopEvent.get_begin_time(obj));
        mysteryshop_close_time = (uint)(Store.MysteryShopEvent.get_end_time(obj));
        mysteryshop_flag = true;
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.MysteryShop, true);
    }
    /// <summary>
    /// Clears the open state and both times, hides the shortcut, notifies listeners, and then shows
    /// the closing prompt.
    /// </summary>
    public void OnMysteryShopClose()
    {
        mysteryshop_flag = false;
        mysteryshop_open_time = 0;
        mysteryshop_close_time = 0;
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.MysteryShop, false);
        if (null != OnCloseMysteryshop)
        {
            OnCloseMysteryshop();
        }
        GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.MYSTERYSHOP_SHOP_WILL_CLOSE), false, 0, maxlevelGift);
    }

    public bool CheckMysteryOpen()
    {
        return mysteryshop_flag;
    }

    /// <summary>
    /// Seconds until the mystery shop closes. It is 0 while the shop is closed, or once the close
    /// time has passed. The guard also keeps the uint subtraction from wrapping.
    /// </summary>
    public uint MysteryShopCloseLeftTime
    {
        get
        {
            if (mysteryshop_flag == true)
            {
                uint now = XYTime.UtcSeconds;
                if (mysteryshop_close_time > now)
                {
                    return mysteryshop_close_time - now;
                }
                return 0;
            }
            return 0;
        }
    }

    /// <summary>
    /// Checks whether one more purchase is allowed and records it locally in the same step. A limit
    /// of 0 or less means unlimited, and nothing is recorded. For example, with a limit of 2 the
    /// stored count goes 1, then 2, with true each time, and the third call returns false. The
    /// count always grows by 1, regardless of wantCount.
    /// </summary>
    private bool CheckMysteryshopPersionalLimit(int wantCount, StoreReference storeRef)
    {
        if (null == storeRef)
        {
            return false;
        }
        if (storeRef.PersonalLimitedCount <= 0)
        {
            return true;
        }
        if(curMysteryshopPersonalLimit_.ContainsKey(storeRef.ID))
        {
            if (curMysteryshopPersonalLimit_[storeRef.ID] >= storeRef.PersonalLimitedCount)
            {
                return false;
            }
            else
            {
                curMysteryshopPersonalLimit_[storeRef.ID] += 1;
                return true;
            }
        }
        else
        {
            curMysteryshopPersonalLimit_.Add(storeRef.ID, 1);
            return true;
        }
    }
    /// <summary>
    /// Builds the limit caption followed by the purchases left, that is, the limit minus the
    /// recorded count. Example: a limit of 5 with 2 recorded shows 3. An unknown id or a limit of 0
    /// gives an empty string, and an id with no record shows the full limit.
    /// </summary>
    public string GetMysteryshopPersonalLimitTip(int storeId)
    {
        if (!_mysteryShopData.ContainsKey(storeId))
        {
            return string.Empty;
        }
        int totalCount = _mysteryShopData[storeId].PersonalLimitedCount;
        if (totalCount == 0)
        {
            return string.Empty;
        }
        int old_buy_count = totalCount;
        if (curMysteryshopPersonalLimit_.ContainsKey(storeId))
        {
            old_buy_count = totalCount - curMysteryshopPersonalLimit_[storeId];
        }
        return ErrorCodes.GetText(ErrorCodes.MYSTERYSHOP_PERSONAL_LIMIT_CAPTION) + ":" + old_buy_count.ToString();
    }

    /// <summary>
    /// Replaces the per-item mystery shop purchase counts with the snapshot from extended data.
    /// Dictionary.Add throws if the snapshot lists a store id twice.
    /// </summary>
    public void ReadMysteryshopPersionalLimit(IntPtr extData)
    {
        IntPtr mpl_data = ExtData.get_mysteryshop_personal_limit(extData);
        curMysteryshopPersonalLimit_.Clear();
        {
            int curMpl_count = MysteryshopPersonalLimitData.one_data_size(mpl_data);
            IntPtr mplOneData;
            for (int i = 0; i < curMpl_count; ++i)
            {
                mplOneData = MysteryshopPersonalLimitData.get_one_data(mpl_data, i);
                int store_id = MysteryShopPersonalLimitOneData.get_store_id(mplOneData);
                int buy_count = MysteryShopPersonalLimitOneData.get_buy_count(mplOneData);
                curMysteryshopPersonalLimit_.Add(store_id, buy_count);
            }
        }
    }

    /// <summary>
    /// The server's count overwrites the local one instead of being added to it, so it also
    /// corrects any count raised locally by CheckMysteryshopPersionalLimit. The loot event then
    /// lets the UI refresh that item.
    /// </summary>
    public void OnPersonalLimitUpdate(System.IntPtr ptr)
    {
        int store_id = Store.PersonalLimitUpdate.get_store_id(ptr);
        int count = Store.PersonalLimitUpdate.get_count(ptr);
        if (curMysteryshopPersonalLimit_.ContainsKey(store_id))
        {
            curMysteryshopPersonalLimit_[store_id] = count;
        }
        else
        {
            curMysteryshopPersonalLimit_.Add(store_id, count);
        }
        if (null != OnLootStoreEvent)
        {
            OnLootStoreEvent(store_id);
        }
    }
    #endregion

    #region 充值折扣
    /// <summary>
    /// Stores the VIP discount window and turns on its shortcut. While the flag is set,
    /// BuyStoreItem applies GetIBAmountVipSale to BD-cost items.
    /// </summary>
    public void OnVipDiscountOpen(IntPtr obj)
    {
        vipdiscount_open_time = (uint)(Store.VipDiscountEvent.get_begin_time(obj));
        vipdiscount_close_time = (uint)(Store.VipDiscountEvent.get_end_time(obj));
        vipdiscount_flag = true;
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.IbVipScale, true);
    }
    /// <summary>
    /// Ends the discount at once: prices in BuyStoreItem revert on the next purchase, and the
    /// shortcut is hidden.
    /// </summary>
    public void OnVipDiscountClose()
    {
        vipdiscount_flag = false;
        vipdiscount_open_time = 0;
        vipdiscount_close_time = 0;
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.IbVipScale, false);
    }

    public bool CheckVipDiscountOpen()
    {
        return vipdiscount_flag;
    }
    #endregion
    #endregion

    #region storehouse

    /// <summary>
    /// Forwards a single slot change, with its index and item, to StorehouseChanged listeners, if
    /// there are any.
    /// </summary>
    private void RaiseStorehouseChangedEvent(int index, ClientItem item)
    {
        if (null != StorehouseChanged)
        {
            StorehouseChanged(index, item);
        }
    }

    /// <summary>
    /// Storehouse capacity, capped at 32 on set. Only the upper bound is clamped.
    /// </summary>
    public int storehouseSize
    {
        get
        {
            return storehouseSize_;
        }
        set
        {
            if (value > 32)
            {
                value = 32;
            }
            // Listeners get the old and new sizes before the field is updated, so reading
            // storehouseSize inside a handler still returns the old value.
            if (null != StorehouseSizeChanged)
            {
                StorehouseSizeChanged(storehouseSize_, value);
            }
            storehouseSize_ = value;
        }
    }

    /// <summary>
    /// Number of occupied storehouse slots: capacity minus empty grids. For example, a capacity of
    /// 32 with 10 empty grids gives 22.
    /// </summary>
    public int curStoreHosueSize
    {
        get
        {
            return storehouseSize - StorehouseGetEmptyGrids();
        }
    }
    #endregion
}
