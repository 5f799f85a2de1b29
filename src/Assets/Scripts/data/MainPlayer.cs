/*
 * Handles several player subsystems on the main player: the shortcut bar, god weapon state, money
 * tree costs and rewards, offline experience, the open-server gift, cached PVP invitations, rank
 * queries, one-time recharge tracking, friend and blacklist relations, and provender data. Inbound
 * handlers take an IntPtr, read fields through the Proto accessors, update this object's shared
 * state and then raise the matching event if anyone subscribes. Outbound requests build a
 * MsgPacket inside a using block, so each packet is disposed right after Send. Shared state
 * includes shortCuts_, the MagicWeapon fields, sn2pvpInfo, Friends and Blacks, isRequestedList_,
 * rechargeOnlyOneDic, offline_data_ and open_server_gift.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static Proto;
using UnityEngine;
using Module.Log;

partial class MainPlayer : ClientRole
{
    /// <summary>
    /// The null check means the event is raised only when there is a subscriber, so no
    /// NullReferenceException is thrown when nobody listens.
    /// </summary>
    void RaiseShortCutChangedEvent(int index, ShortCut sc) 
    {
        if (OnEvent_ShortCutChanged != null) OnEvent_ShortCutChanged(index, sc);
    }
    /// <summary>
    /// Rebuilds every shortcut slot from extended data, where slot i gets a ShortCut numbered i +
    /// 1. shortCuts_ must have at least `size` entries, or the assignment throws
    /// IndexOutOfRangeException. Slots at or above `size` keep their old values.
    /// </summary>
    void ShortCutReadAll(IntPtr obj)
    {
        int size = Proto.ExtData.shortcut_size(obj);
        for (int i = 0; i < size; ++i)
        {
            int sc = Proto.ExtData.get_shortcut(obj, i);
            // Only the low 16 bits are kept. For example, 0x00020005 gives 5. The cast to short
            // makes values from 0x8000 to 0xFFFF negative, so 0xFFFF gives -1.
            shortCuts_[i] = new ShortCut(i + 1, ((short)(sc & 0xffff)));
        }
    }
    /// <summary>
    /// Updates a single slot from a server message and then notifies listeners. The index is
    /// zero-based, and the id is stored as received, without the 16-bit masking used by
    /// ShortCutReadAll.
    /// </summary>
    public void OnShortCut(IntPtr ptr)
    {
        int index= Proto.Misc.Shortcut.get_index(ptr);
        Proto.Misc.Shortcut.Type type = Proto.Misc.Shortcut.get_type(ptr);
        int id = Proto.Misc.Shortcut.get_id(ptr);

        // The ShortCut number is index + 1, which keeps the same numbering as ShortCutReadAll.
        shortCuts_[index] = new ShortCut(index + 1, id);
        RaiseShortCutChangedEvent(index, shortCuts_[index]);
    }
    
    /// <summary>
    /// 找到可以进行洗髓操作的英雄，不存在返回-1
    /// </summary>
    /// <returns></returns>
    public int CanSoulPractice()
    {
        // The method reads from the static Instance rather than from this object, so it returns -1
        // whenever no instance exists.
        if (Instance == null)
            return -1;
        // Scans the souls in order and returns the first index that qualifies, so later qualifying
        // souls are never reported.
        for (int i = 0; i < Instance.GetSoulCount(); ++i)
        {
            Soul soul = Instance.GetSoul(i);

            if (soul == null)
                continue;

            // A soul qualifies only if it has exactly 9 stars, has reached its required level, and
            // has a practice level of 6 or less. Null entries are skipped by the check above.
            if (soul.Prop.Star == 9
                && soul.Level >= soul.Prop.NeedLevel
                && soul.Practice_Level <= 6)
            {
                // Checks each cost item against the available count in the bag and stops at the
                // first one that cannot be afforded. For example, with costs (A,3),(B,2) and a bag
                // holding A=5, B=1, the loop breaks at j=1 and the soul is not returned.
                List<Soul.ItemCount> list = soul.PracticeCost();
                int j = 0;
                for (; j < list.Count; ++j)
                {
                    int refid = list[j].RefId;
                    int count = list[j].Count;
                    int num = Instance.BagGetAvailableCount(refid);

                    if (count > num)
                        break;
                }
                // j reaches list.Count only when no item broke the loop. An empty cost list also
                // satisfies this at j=0, so that soul is returned.
                if (j == (list.Count))
                    return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Parses the god weapon block only when extended data carries one. It uses the default
    /// isextdata=true, so the reset prompt is never shown during a full data load.
    /// </summary>
    public void ReadGodWeapon(IntPtr extObj)
    {
        if (Proto.ExtData.has_god_weapon(extObj))
        {
            IntPtr weapon = Proto.ExtData.get_god_weapon(extObj);
            ReadGodWeaponData(weapon);
        }
    }
    /// <summary>
    /// Dispatches on the sub-message id. Id 8 carries weapon data, which is read with
    /// isextdata=false so that the reset prompt can appear. Id 9 raises the increase-failed event.
    /// Any other id is ignored.
    /// </summary>
    public void OnGodWeapon(IntPtr ptr)
    {
        int sub_msg_id = Proto.C2SGodWeapon.get_subid(ptr);
        if (sub_msg_id == 8)
        {
            IntPtr weapon = Proto.C2SGodWeapon.get_godweapon(ptr);
            ReadGodWeaponData(weapon, false);
        }
        else if (sub_msg_id == 9)
        {
            if (OnMagicWeaponIncreaseFailed != null)
            {
                OnMagicWeaponIncreaseFailed();
            }
        }
    }
    /// <summary>
    /// Applies each field only if the message contains it, so a partial message leaves the other
    /// fields unchanged. Each comparison against the old value runs before that value is
    /// overwritten, and moving an assignment earlier would stop the level-up and step events from
    /// firing.
    /// </summary>
    void ReadGodWeaponData(IntPtr ptr, bool isextdata = true)
    {
        if (Proto.GodWeapon.has_refid(ptr))
        {
            int refid = Proto.GodWeapon.get_refid(ptr);

            GodWeaponReference reference = Global.godweapon_mgr.GetReference(refid);
            // An unknown refid returns here, which skips the step, stone and CD fields and also
            // skips the final data-changed event.
            if (reference == null)
            {
                return ;
            }

            // Compares against the level reported before MagicWeaponID is reassigned below. A
            // higher level raises the ID-changed event. An equal or lower level shows the reset
            // prompt only when the data came from OnGodWeapon.
            if (GetMagicWeaponLevel() < reference.Level)//神兵升级
            {
                if (OnMagicWeaponIDChanged != null)
                {
                    OnMagicWeaponIDChanged();
                }
            }
            else if(!isextdata)//重生
            {
                GameMessgeUI.ShowGamePromptInfo(ErrorCodes.GetText(ErrorCodes.MAGIC_WEAPON_RESET_SUCCESSED), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_NONE, 1.0f);
            }
            
            MagicWeaponID = refid;
        }

        if (Proto.GodWeapon.has_step(ptr))
        {
            int step = Proto.GodWeapon.get_step(ptr);
            // The step event fires only on a strict increase. An equal or lower step is still
            // stored, but silently.
            if (step > MagicWeaponProgress)
            {
                if (OnMagicWeaponStepChanged != null)
                {
                    OnMagicWeaponStepChanged();
                }
            }
            MagicWeaponProgress = step;
        }

        if (Proto.GodWeapon.has_soul_stone(ptr))
        {
            // Clears all stone slots first, so any slot missing from the incoming array ends up
            // null. Each incoming index must lie inside MagicWeaponStone, or the write throws.
            for (int i = 0; i < MagicWeaponStone.Length; ++i)
            {
                MagicWeaponStone[i] = null;
            }
            IntPtr itemarray = Proto.GodWeapon.get_soul_stone(ptr);
            int size = Proto.ItemArray.index_size(itemarray);
            for (int i = 0; i < size; ++i)
            {
                MagicWeaponStone[Proto.ItemArray.get_index(itemarray,i)] = ClientItem.Create(Proto.ItemArray.get_item(itemarray, i));
            }
        }
        // The CD value and the time it arrived are stored together, so the elapsed time since
        // receipt can be measured from MagicCDStartTime.
        if (Proto.GodWeapon.has_cd(ptr))
        {
            MagicWeaponCD = Proto.GodWeapon.get_cd(ptr);
            MagicCDStartTime = GameTimer.mtime / 1000;
        }

        // Always raised after parsing, unless the unknown-refid return above was taken.
        if (OnMagicWeaponDataChanged != null)
        {
            OnMagicWeaponDataChanged();
        }
    }

    //重生
    public void MagicWeaponReset(int refid)
    {
        // Reset goes through the same GodWeaponLevelUp packet as the increase request, with
        // SetRecast instead of SetLevelUp. The result comes back through OnGodWeapon.
        using (MsgPacket.GodWeaponLevelUp msg = new MsgPacket.GodWeaponLevelUp())
        {
            msg.SetRecast(refid);
            msg.Send();
        }
    }

    /// <summary>
    /// When called without an argument, the default refid of -1 is passed on to SetLevelUp
    /// unchanged.
    /// </summary>
    public void MagicWeaponIncrease(int refid = -1)
    {
        using (MsgPacket.GodWeaponLevelUp msg = new MsgPacket.GodWeaponLevelUp())
        {
            msg.SetLevelUp(refid);
            msg.Send();
        }
    }

    /// <summary>
    /// Sends a quench request that carries no payload.
    /// </summary>
    public void MagicWeaponQuench()
    {
        using (MsgPacket.GodWeaponQuench msg = new MsgPacket.GodWeaponQuench())
        {
            msg.Send();
        }
    }

    public void MagicWeaponFullQuench()
    {
        using (MsgPacket.GodWeaponFullQuench msg = new MsgPacket.GodWeaponFullQuench())
        {
            msg.Send();
        }
    }

    /// <summary>
    /// The slot index and the item index are sent as given, with no local range check.
    /// </summary>
    public void MagicWeaponSoulInsert(int index, int itemindex)
    {
        using (MsgPacket.GodWeaponSoulInsert msg = new MsgPacket.GodWeaponSoulInsert())
        {
            msg.SetIndex(index);
            msg.SetItemIndex(itemindex);
            msg.Send();
        }
    }

    public void MagicWeaponSoulLevelUp(int index)
    {
        using (MsgPacket.GodWeaponSoulLevelUp msg = new MsgPacket.GodWeaponSoulLevelUp())
        {
            msg.SetIndex(index);
            msg.Send();
        }
    }

    public void MagicWeaponPutOnOff()
    {
        using (MsgPacket.GodWeaponPutOnOff msg = new MsgPacket.GodWeaponPutOnOff())
        {
            msg.Send();
        }
    }

    /// <summary>
    /// The total fight value is the step-level advance value plus one soul-stone value for each
    /// non-null stone slot, based on that stone's stars.
    /// </summary>
    public int GetMagicWeaponFightValue()
    {
        int value = 0;
        value += ProcessGodWeaponAdvanceFightValue(GetMagicWeaponStepLevel());
        for (int i = 0; i < MagicWeaponStone.Length; ++i)
        {
            if (MagicWeaponStone[i] != null)
            {
                value += ProcessSoulStoneightValue(MagicWeaponStone[i].stars);
            }
        }
        return value;
    }

    /// <summary>
    /// Returns 0 for any level outside the config table. Otherwise it scales 108349 by the table
    /// entry divided by 10000. For example, an entry of 5000 gives 108349 × 0.5 = 54174.5, which is
    /// truncated to 54174.
    /// </summary>
    public static int ProcessGodWeaponAdvanceFightValue(int level)
    {
        int value = 0;
        if (level < 0 || level >= Global.config.fight_value_config.godweapon_level.Length)
        {
            return value;
        }
        value = (int)(108349.0f * (Global.config.fight_value_config.godweapon_level[level] / 10000.0f));
        return value;
    }

    /// <summary>
    /// Works the same way as the advance value, but with a base of 75000 and indexed by star count.
    /// For example, an entry of 5000 gives 37500, and an out-of-range star gives 0.
    /// </summary>
    public static int ProcessSoulStoneightValue(int star)
    {
        int value = 0;
        if (star < 0 || star >= Global.config.fight_value_config.soulstone_level.Length)
        {
            return value;
        }
        value = (int)(75000.0f * (Global.config.fight_value_config.soulstone_level[star] / 10000.0f));
        return value;
    }

    /// <summary>
    /// The total is obtained from the activity manager through its out parameter on every access.
    /// Nothing is cached.
    /// </summary>
    public int totalTreeCount
    {
        get
        {
            int total;
            ActivityReference reference = Global.activity_mgr.GetReference((int)ActivityData.Activity.MONEYTREE);
            Global.activity_mgr.GetCanEnterCount(reference, out total);
            return total;
        }
    }
    /// <summary>
    /// Clamped at 0 so it never goes negative. curTreeCount is already capped at the total, so this
    /// is a second guard.
    /// </summary>
    public int surplusTreeCount
    {
        get
        {
            int surplus = totalTreeCount - curTreeCount;
            if (surplus < 0)
                surplus = 0;
            return surplus;
        }
    }

    /// <summary>
    /// Returns 0 when the money tree activity has no reference. Otherwise the enter count is capped
    /// at the total; for example, 12 entries against a total of 10 gives 10.
    /// </summary>
    public int curTreeCount
    {
        get
        {
            var reference = Global.activity_mgr.GetReference((int)ActivityData.Activity.MONEYTREE);
            if (reference == null)
                return 0;
            int cur = Instance.GetActEnterCount(reference.ID);
            return cur <= totalTreeCount ? cur : totalTreeCount;
        }
    }

    public bool hasTreeTimes
    {
        get
        {
            return curTreeCount < totalTreeCount;
        }
    }

    /// <summary>
    /// The icon shows only in a city or border map, at or above the activity's minimum level, and
    /// while shakes remain. A missing activity reference logs a message and hides the icon.
    /// </summary>
    public bool isShowMoneyTreeIcon
    {
        get 
        {
            bool isOpent = false;
            ActivityReference reference = Global.activity_mgr.GetReference((int)ActivityData.Activity.MONEYTREE);
            if (reference != null)
            {
                isOpent = (World.IsCity() || World.IsBorder()) && Level >= reference.MinLevel && hasTreeTimes;
            }
            else
            {
                LogManager.Log("摇钱树活动为null", string.Empty, LogType.Log, false);
            }
            return isOpent;
        }
    }

    /// <summary>
    /// 摇一次摇钱树的 花费
    /// </summary>
    /// <returns></returns>
    public int GetShakeCostGold()
    {
        // An empty price table costs 0. Past the end of the table, the last tier repeats; for
        // example, with 5 tiers and 7 shakes already used, index 4 is charged.
        if (Global.config.money_tree.AmountMoney.Length <= 0)
            return 0;
        int index = 0;
        if (curTreeCount < Global.config.money_tree.AmountMoney.Length)
            index = curTreeCount;
        else
            index = Global.config.money_tree.AmountMoney.Length - 1;
        return Global.config.money_tree.AmountMoney[index].CostAmount;
    }

    /// <summary>
    /// 摇10次的花费
    /// </summary>
    /// <returns></returns>
    public int GetShakeCostGold10()
    {
        // Sums up to ten consecutive tiers starting at the current count and stops at the end of
        // the table, without repeating the last tier as the single-shake price does. For example,
        // with 12 tiers and 5 used, only tiers 5 to 11 are summed, which is 7 entries.
        // curTreeCount is re-evaluated on every iteration.
        int gold = 0;
        var AmountMoney = Global.config.money_tree.AmountMoney;
        int count = AmountMoney.Length;
        for (int i = 0; i < 10; ++i)
        {
            if (curTreeCount + i < count)
                gold += AmountMoney[curTreeCount + i].CostAmount;
            else
                break;
        }

        return gold;
    }
    /// <summary>
    /// 摇钱树 摇10次的获得银灵币
    /// </summary>
    /// <returns></returns>
    public int GetShakeMoney10()
    {
        // Mirrors GetShakeCostGold10, but sums GetMoney instead of CostAmount, with the same stop
        // at the end of the table.
        int money = 0;
        var AmountMoney = Global.config.money_tree.AmountMoney;
        int count = AmountMoney.Length;
        for (int i = 0; i < 10; ++i)
        {
            if (curTreeCount + i < count)
                money += AmountMoney[curTreeCount + i].GetMoney;
            else
                break;
        }
        return money;
    }

    /// <summary>
    /// 摇钱树 摇一次获得的银灵币
    /// </summary>
    /// <returns></returns>
    public int GetShakeMoney()
    {
        // Uses the same clamping as GetShakeCostGold, so the reward past the table's end is always
        // that of the last tier.
        if (Global.config.money_tree.AmountMoney.Length <= 0)
            return 0;
        int index = 0;
        if (curTreeCount < Global.config.money_tree.AmountMoney.Length)
            index = curTreeCount;
        else
            index = Global.config.money_tree.AmountMoney.Length - 1;

        return Global.config.money_tree.AmountMoney[index].GetMoney;
    }
    /// <summary>
    /// 请求摇一次摇钱树
    /// </summary>
    public void ReqShakeTree()
    {
        // The index sent is the shake count: 1 here and 10 in ReqShakeTree10.
        using (MsgPacket.ShakeMoneyTree msg = new MsgPacket.ShakeMoneyTree())
        {
            msg.SetIndex(1);
            msg.Send();
        }
    }

    /// <summary>
    /// 摇钱树摇10次
    /// </summary>
    public void ReqShakeTree10()
    {
        using (MsgPacket.ShakeMoneyTree msg = new MsgPacket.ShakeMoneyTree())
        {
            msg.SetIndex(10);
            msg.Send();
        }
    }

    /// <summary>
    /// Exposes the internal OfflineData instance directly, so callers see later updates to it.
    /// </summary>
    public OfflineData offline_data
    {
        get
        {
            return offline_data_;
        }
    }

    /// <summary>
    /// Loads offline data from extended data into the existing offline_data_ object rather than
    /// replacing that object.
    /// </summary>
    private void OfflineDataReadAll(IntPtr obj)
    {
        IntPtr offline_data = Proto.ExtData.get_offline_data(obj);
        offline_data_.ReadFromProto(offline_data);
    }

    /// <summary>
    /// The data is read before the switch, so event handlers already see the new values. Action 1
    /// raises the data event and action 2 raises the exchanged event. Any other action updates the
    /// data without raising an event.
    /// </summary>
    public void OfflineExpReadAll(IntPtr obj)
    {
        int action = Proto.OfflineExp.get_action(obj);
        IntPtr offline_data = Proto.OfflineExp.get_data(obj);
        offline_data_.ReadFromProto(offline_data);

        switch (action)
        {
            case 1:
                if(OfflineExpDataEvent != null)OfflineExpDataEvent(true);
                break;
            case 2:
                if (OfflineExpExchangedEvent != null) OfflineExpExchangedEvent(true);
                break;
        }
    }

    /// <summary>
    /// Requests offline experience data using the Data action with a rate of 0.
    /// </summary>
    public void OnOfflineExpData()
    {
        using (MsgPacket.OfflineExp packet = new MsgPacket.OfflineExp(Proto.OfflineExp.Action.Data, 0))
        {
            packet.Send();
        }
    }

    /// <summary>
    /// isOfflineAwarded is set before the send and regardless of the server's reply, so
    /// isShowOfflineExpIcon turns false right away.
    /// </summary>
    public void OnOfflineExpExchange(int rate)
    {
        LOG.Trace("OnOfflineExpExchange({0})",rate);
        using (MsgPacket.OfflineExp packet = new MsgPacket.OfflineExp(Proto.OfflineExp.Action.Exchange, rate))
        {
            isOfflineAwarded = true;
            packet.Send();
        }
    }

    public bool HasOfflineExpAward()
    {
        // Indexes levelList by Level - 1, so Level must be between 1 and the list length or the
        // access throws.
        var levelSetup = Global.config.offlineExp_config.levelList[MainPlayer.Instance.Level - 1];
        int availHours = MainPlayer.Instance.offline_data.AvailHours;
        // An award exists only if the level entry is non-null and at least one available hour has
        // built up.
        if (levelSetup != null && availHours >= 1 )//有离线奖励
            return true;
        return false;
    }

    public bool isShowOfflineExpIcon
    {
        get
        {
            var np = isOfflineAwarded;
            // The icon shows only in a city or border map, only if nothing has been exchanged yet
            // in this session, and only if an award exists.
            bool isShow = (World.IsCity() || World.IsBorder()) && !np && HasOfflineExpAward();
            return isShow;
        }
    }

    // open server activity gift
    private void OpenServerGiftReadAll(IntPtr extDataPtr)
    {
        // Reads the open-server gift block into the existing open_server_gift object.
        IntPtr ptr = Proto.ExtData.get_open_server_gift(extDataPtr);
        open_server_gift.Read(ptr);
    }

    /// <summary>
    /// Returns the 1-based day since the role was created, comparing calendar dates only. For
    /// example, creation on day 10 at 23:00 and now on day 12 at 01:00 gives 2 + 1 = 3. It returns
    /// -1 if the activity is missing, the creation time is after now, or the result is past day 7.
    /// The private setter ignores assignments.
    /// </summary>
    public int OSGPassDay {
        get
        {
            ActivityReference reference = Global.activity_mgr.GetReference((int)Proto.ActivityData.Activity.OPEN_SERVER_GIFT);
            if (reference == null) return -1;

            DateTime roleCreateDateTime = XYTime.SecondsToDateTime(MainPlayer.Instance.roleCreateTime);
            DateTime nowDateTime = XYTime.ServerTime;
            if (roleCreateDateTime <= nowDateTime)
            {
                // Truncating both times to midnight makes a role created late in the evening reach
                // day 2 at the next midnight, not 24 hours later.
                roleCreateDateTime = new DateTime(roleCreateDateTime.Year, roleCreateDateTime.Month, roleCreateDateTime.Day, 0, 0, 0);
                nowDateTime = new DateTime(nowDateTime.Year, nowDateTime.Month, nowDateTime.Day, 0, 0, 0);

                int days = (nowDateTime - roleCreateDateTime).Days+1;
                return days <= 7 ? days : -1;
            }
            return -1;
        }
        private set { }
    }

    /// <summary>
    /// Gives the status of day nDay. Days below 1 are not open, and a set bit means the gift was
    /// received. Otherwise the day is compared with today: earlier is timed out, later is not open,
    /// and equal can be received. If OSGPassDay is -1, the difference is always positive, so every
    /// unclaimed day reads as not open.
    /// </summary>
    public LTAwardStatus GetOSGDayGiftStatus(int nDay)
    {
        if (nDay < 1) return LTAwardStatus.NOT_OPEN;
        if (open_server_gift.IsSet(nDay)) return LTAwardStatus.RECEIVED;
        int nCanReceiveDayIndex = nDay - OSGPassDay;
        if (nCanReceiveDayIndex < 0) return LTAwardStatus.TIME_OUT;
        if (nCanReceiveDayIndex > 0) return LTAwardStatus.NOT_OPEN;
        return LTAwardStatus.CAN_RECEIVE;
    }

    public bool OpenSrvGiftIsOpen {
        get
        {
            ActivityReference reference = Global.activity_mgr.GetReference((int)ActivityData.Activity.OPEN_SERVER_GIFT);
            // Open means the activity is not closed and the current day falls within days 1 to 7.
            return  !reference.Close && OSGPassDay > 0;
        }
        private set { }
    }

    public bool CanGetOpenServerGift(int dayIndex)
    {
        // Only days 1 to 7 can ever be claimed. Within that range, this checks only the local
        // received bit and not the current day.
        if (dayIndex <= 0 || dayIndex > 7)
            return false;
        return !open_server_gift.IsSet(dayIndex);
    }

    /// <summary>
    /// Claims today's gift. The day is marked as received and listeners are notified right after
    /// sending, without waiting for any server reply. Outside days 1 to 7 it does nothing.
    /// </summary>
    public void SendGetOpenServerGift()
    {
        int dayIndex = OSGPassDay;
        if(dayIndex <=0)  return;

        using (MsgPacket.OpenServerGiftMsg msg = new MsgPacket.OpenServerGiftMsg())
        {
            msg.Send();
        }
        open_server_gift.Set(dayIndex, true);
        OnRcvdOpenServerGift();
    }

    public void OnRcvdOpenServerGift()
    {
        if (OpenServerGiftEvent != null)
            OpenServerGiftEvent();
    }

    public void ClickAssistant2Log()
    {
    }
    public void OperateAssistant2Log(int cate, int type = -1)//大类，小类
    {
        // A negative type logs only the category name. Otherwise the category and the numeric type
        // are both logged. The method only traces and sends nothing.
        if (type < 0)
            LOG.Trace("操作小助手大类log+1: 点击{0}", AssistCategoryDisplay.getAssistCategory2Name(cate));
        else
            LOG.Trace("操作小助手小类log+1: 点击{0}->{1}", AssistCategoryDisplay.getAssistCategory2Name(cate), type);
    }

    public void OperateOpenGame()
    {
        using (MsgPacket.ClientAction msg = new MsgPacket.ClientAction())
        {
            // The player's Sn is sent with the open-game action, and the three trailing arguments
            // are 0.
            msg.SetAction(Sn,Proto.Log.ClientAction.Action.OpenGame, 0, 0, 0);
            msg.Send();
        }
    }

    public void OperateCloseGame()
    {
        using (MsgPacket.ClientAction msg = new MsgPacket.ClientAction())
        {
            msg.SetAction(Sn, Proto.Log.ClientAction.Action.CloseGame, 0, 0, 0);
            msg.Send();
        }
    }

    /// <summary>
    /// Expired invitations are purged first. The invite is then stored or overwritten by sender sn,
    /// with a timeout of ServerTick + 180.
    /// </summary>
    void OnPVP(IntPtr pvpPtr)
    {
        PVPCheckTimeOut();

        PVPInfo pvpInfo;
        pvpInfo.sn = Proto.PVP.get_sn(pvpPtr);
        pvpInfo.name = Proto.PVP.get_name(pvpPtr);
        pvpInfo.timeOut = XYTime.ServerTick + 180;

        sn2pvpInfo[pvpInfo.sn] = pvpInfo;

        // Caps the cache at three entries by removing whichever entry the enumeration yields
        // first. The loop breaks at once because continuing to enumerate after a Remove would
        // throw.
        if (sn2pvpInfo.Count > 3)//最多缓存三个
        {
            foreach (var kv in sn2pvpInfo)
            {
                sn2pvpInfo.Remove(kv.Key);
                break;
            }
        }

        if (OnPVPDataChg != null)
            OnPVPDataChg(sn2pvpInfo.Count);
    }

    /// <summary>
    /// Prunes expired entries and then returns the live dictionary, so callers see, and can change,
    /// the cache itself.
    /// </summary>
    public Dictionary<int, PVPInfo> PVPGetInvitedInfo()
    {
        PVPCheckTimeOut();
        return sn2pvpInfo;
    }

    public void PVPRequest(int playerSn)
    {
        // In cross-server mode, a denial prompt is shown and nothing is sent.
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false,0, maxlevelGift);
            return;
        }
        using (MsgPacket.PVPMsg msg = new MsgPacket.PVPMsg())
        {
            msg.Request(playerSn);
            msg.Send();
        }
    }

    public void PVPAgree(int playerSn)
    {
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, maxlevelGift);
            return;
        }
        using (MsgPacket.PVPMsg msg = new MsgPacket.PVPMsg())
        {
            msg.Agree(playerSn);
            msg.Send();
        }
        // The accepted invite is removed locally once the agree packet is sent, then the remaining
        // entries are pruned and listeners get the new count.
        sn2pvpInfo.Remove(playerSn);

        PVPCheckTimeOut();

        if (OnPVPDataChg != null)
            OnPVPDataChg(sn2pvpInfo.Count);
    }

    public void PVPRefuseAll()
    {
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, maxlevelGift);
            return;
        }
        using (MsgPacket.PVPMsg msg = new MsgPacket.PVPMsg())
        {
            msg.Refuse();
            msg.Send();
        }
        // All cached invites are dropped locally after a single refuse packet is sent.
        sn2pvpInfo.Clear();

        if (OnPVPDataChg != null)
            OnPVPDataChg(0);
    }

    /// <summary>
    /// Static so it can be called without a reference to the player. It does nothing until an
    /// instance exists.
    /// </summary>
    public static void PVPDataClear()
    {
        if (Instance == null)
            return;
        Instance.sn2pvpInfo.Clear();
        if (OnPVPDataChg != null)
            OnPVPDataChg(0);
    }

    /// <summary>
    /// Expired keys are collected first and removed afterwards, because removing during the foreach
    /// would invalidate the enumerator. The three-slot array relies on OnPVP's cap of three
    /// entries. The method returns whether anything expired.
    /// </summary>
    bool PVPCheckTimeOut()
    {
        bool isChg = false;
        int[] rmvSn = new int[3];
        int rmvCount = 0;
        foreach (var kv in sn2pvpInfo)
        {
            if (kv.Value.IsTimeOut)
            {
                isChg = true;
                rmvSn[rmvCount++] = kv.Key;
            }
        }

        for (int i = 0; i < rmvCount; ++i)
        {
            sn2pvpInfo.Remove(rmvSn[i]);
        }

        return isChg;
    }

    public void PVPUpdateTimeOut()
    {
        // Listeners are notified only when at least one invite actually expired.
        if (PVPCheckTimeOut() && OnPVPDataChg != null)
        {
            OnPVPDataChg(sn2pvpInfo.Count);
        }
    }


    public void QueryRankInfo(Proto.RankInfo.Type rank_type)
    {
        using (MsgPacket.QueryRankInfo msg = new MsgPacket.QueryRankInfo(rank_type))
        {
            msg.Send();
        }
    }

    public void OnRankInfoResult(IntPtr obj)
    {
        Proto.RankInfo.Type rank_type = Proto.Misc.QueryRankInfoResult.get_type(obj);
        // Group ranks locate the player's entry by GroupSn. All other rank types use the player's
        // Sn. client_index stays -1 when the player is not in the list.
        if (rank_type == Proto.RankInfo.Type.Group)
        {
            int size = Proto.Misc.QueryRankInfoResult.group_rank_size(obj);
            int client_index = -1;
            GroupRankInfo[] resultGroupRank = new GroupRankInfo[size];
            for (int i = 0; i < resultGroupRank.Length; ++i)
            {
                IntPtr rankinfo = Proto.Misc.QueryRankInfoResult.get_group_rank(obj, i);
                resultGroupRank[i] = GroupRankInfo.ReadRankInfo(rankinfo);
                if (resultGroupRank[i].sn == MainPlayer.Instance.GroupSn)
                    client_index = i;
            }

            if (OnUpdateGroupRankEvent != null)
                OnUpdateGroupRankEvent(resultGroupRank, client_index);
        }
        else
        {
            int size = Proto.Misc.QueryRankInfoResult.rank_info_size(obj);
            int client_index = -1;
            PlayerRankInfo[] resultPlayerRank = new PlayerRankInfo[size];
            for (int i = 0; i < resultPlayerRank.Length; ++i)
            {
                IntPtr rankinfo = Proto.Misc.QueryRankInfoResult.get_rank_info(obj, i);
                resultPlayerRank[i] = PlayerRankInfo.ReadRankInfo(rankinfo);
                if (resultPlayerRank[i].sn == MainPlayer.Instance.Sn)
                    client_index = i;
            }

            if (OnUpdateRankEvent != null)
                OnUpdateRankEvent(rank_type, resultPlayerRank, client_index);
        }
    }

    /// <summary>
    /// count is passed to the QueryRankDigest packet constructor together with the rank type.
    /// </summary>
    public void QueryRankDigest(Proto.RankInfo.Type rank_type, int count)
    {
        UnityEngine.Debug.Log("*** QueryRankDigest type " + (int)rank_type);
        using (MsgPacket.QueryRankDigest msg = new MsgPacket.QueryRankDigest(rank_type, count))
        {
            msg.Send();
        }
    }

    /// <summary>
    /// Builds the digest array in server order and records the player's own position, or -1 if the
    /// player is absent, before raising the event.
    /// </summary>
    public void OnRankDigestResult(IntPtr obj)
    {
        Proto.RankInfo.Type rank_type = Proto.Misc.RankDigestList.get_type(obj);
        int size = Proto.Misc.RankDigestList.rank_list_size(obj);
        int client_index = -1;
        RankDigest[] digestList = new RankDigest[size];
        for (int i = 0; i < size; ++i)
        {
            IntPtr digest = Proto.Misc.RankDigestList.get_rank_list(obj, i);
            int sn = Proto.Misc.RankDigestList.RankDigest.get_sn(digest);
            string name = Proto.Misc.RankDigestList.RankDigest.get_name(digest);
            digestList[i] = new RankDigest(sn, name);

            if (MainPlayer.Instance.Sn == sn)
                client_index = i;
        }

        UnityEngine.Debug.Log(string.Format("*** OnRankDigestResult type {0} size {1}", (int)rank_type, size));

        if (OnRankDigestEvent != null)
            OnRankDigestEvent(rank_type, digestList, client_index);
    }

    /// <summary>
    /// Each paid amount is divided by 100 before it is used as a key, so 600 becomes 6. Duplicate
    /// amounts are ignored, and existing keys are never removed here.
    /// </summary>
    private void ReadRecharge(IntPtr extObj)
    {
        IntPtr data = Proto.ExtData.get_limited_pay_one(extObj);

        int size = Proto.IntArray.value_size(data);
        for (int i = 0; i < size; i++)
        {
            int money = Proto.IntArray.get_value(data, i);
            money = money / 100;
            if (!rechargeOnlyOneDic.ContainsKey(money))
            {
                rechargeOnlyOneDic.Add(money, true);
            }
        }
    }

    /// <summary>
    /// Uses the same division by 100 as ReadRecharge, so a live payment and a loaded record produce
    /// the same key.
    /// </summary>
    public void AddRechargeOnlyonePay(int rmb)
    {
        rmb = rmb / 100;
        if (!rechargeOnlyOneDic.ContainsKey(rmb))
        {
            rechargeOnlyOneDic.Add(rmb, true);
        }
    }

    /// <summary>
    /// Unlike the add methods, this one does not divide. Callers must pass the already-divided
    /// value, for example 6 for a stored payment of 600.
    /// </summary>
    public bool RechargeOnlyOnePayed(int rmb)
    {
        if (rechargeOnlyOneDic.ContainsKey(rmb))
            return true;
        return false;
    }

    public void ProcessRelation(IntPtr ptr)
    {
        // Actions that have no case below fall into default and are ignored.
        Proto.Relation.Action action = (Proto.Relation.Action)Proto.Relation.get_action(ptr);
        Debug.Log("Relation Action = " + action);
        switch (action)
        {
            case Proto.Relation.Action.DigestList:
                OnReciveDigestList(ptr);
                break;
            case Proto.Relation.Action.Add:
                OnReciveAddRelation(ptr);
                break;
            case Proto.Relation.Action.Delete:
                OnReciveRemoveRelation(ptr);
                break;
            case Proto.Relation.Action.Info:
                OnRecivePlayerInfo(ptr);
                break;
            case Proto.Relation.Action.BacameFriend:
                OnBecameFriend(ptr);
                break;
            case Proto.Relation.Action.PeerOnlineChange:
                OnPeerOnlineChange(ptr);
                break;
            default:
                break;
        }
    }

    public void OnPeerOnlineChange(IntPtr obj)
    {
        // Online changes are applied only when no list request is pending. Every friend whose
        // YourSN matches is updated. Blacklist entries are not touched.
        if (!isRequestedList_)
        {
            bool bOnline = Proto.Relation.get_online(obj);
            Int32 sn = Proto.Relation.get_sn(obj);
            foreach (Int32 cur in Friends.Keys)
            {
                if (Friends[cur].YourSN == sn)
                    Friends[cur].OnLine = bOnline;
            }
            if (RelationShipChanged != null)
                RelationShipChanged();
        }
    }

    /// <summary>
    /// The member is read only to build the chat notice. Friends is not changed here.
    /// </summary>
    public void OnBecameFriend(IntPtr ptr)
    {   
        IntPtr memPtr = Proto.Relation.get_mem(ptr);
        ClientRelationMem mem = new ClientRelationMem();
        mem.ReadFromMemProto(memPtr);
        Chat.AddChatSystemMsg(string.Format(ErrorCodes.GetText(ErrorCodes.RELATION_WHO_ADD_YOU), mem.YourName));
    }

    public void FindPlayerInfo(string name)
    {
        using (MsgPacket.Relations msg = new MsgPacket.Relations(Proto.Relation.Action.Info))
        {
            msg.SetName(name);
            msg.Send();
        }
    }

    void OnRecivePlayerInfo(IntPtr ptr)
    {
        int errorCode = Proto.Relation.get_errorcode(ptr);
        // A nonzero error code reports failure to FindPlayerInfoBack with a null member.
        if (errorCode == 0)
        {
            IntPtr memPtr = Proto.Relation.get_mem(ptr);
            ClientRelationMem mem = new ClientRelationMem();
            mem.ReadFromMemProto(memPtr);
            if (FindPlayerInfoBack != null)
                FindPlayerInfoBack(true, mem);
        }
        else
        {
            if (FindPlayerInfoBack != null)
                FindPlayerInfoBack(false, null);
        }
    }

    void OnReciveRemoveRelation(IntPtr ptr)
    {
        // In cross-server mode, a denial prompt is shown and the removal is not applied locally.
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, maxlevelGift);
            return;
        }
        int yourSN = Proto.Relation.get_sn(ptr);
        int removeMask = Proto.Relation.get_rs(ptr);
        string name = Proto.Relation.get_name(ptr);
        int errorCode = Proto.Relation.get_errorcode(ptr);
        if ((int)errorCode == 0)
        {
            // The friend bit is checked first, so a mask carrying both bits removes the entry only
            // from Friends.
            if ((removeMask & (int)ClientRelationMem.RSBits.Firend) != 0)
            {
                GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.RELATION_DELETE_IN_FRIEND_LIST), name), false, 0, maxlevelGift);
                Friends.Remove(yourSN);
            }
            else if ((removeMask & (int)ClientRelationMem.RSBits.Black) != 0)
            {
                GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.RELATION_DELETE_IN_BLACK_LIST), name), false, 0, maxlevelGift);
                Blacks.Remove(yourSN);
            }
            if (RelationShipChanged != null)
                RelationShipChanged();
        }
    }

    static string ErrorCodeToStr(Proto.Relation.ErrorCode error)
    {
        return EnumDescribe<Proto.Relation.ErrorCode>.Get(error).Name;
    }

    /// <summary>
    /// On success, CheckRelationShipAsSame first drops the member from the opposite list.
    /// Dictionary.Add then throws if the sn is already in the target list. On failure, the error
    /// code's enum name is shown.
    /// </summary>
    void OnReciveAddRelation(IntPtr ptr)
    {
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, maxlevelGift);
            return;
        }
        string showMsg = string.Empty;
        int mask = Proto.Relation.get_rs(ptr);
        Proto.Relation.ErrorCode errorCode = (Proto.Relation.ErrorCode)Proto.Relation.get_errorcode(ptr);
        IntPtr memPtr = Proto.Relation.get_mem(ptr);
        ClientRelationMem mem = new ClientRelationMem();
        mem.ReadFromMemProto(memPtr);
        if ((int)errorCode == 0)
        {
            CheckRelationShipAsSame(mask, mem);
            if ((mask & (int)ClientRelationMem.RSBits.Firend) != 0)
            {
                showMsg = string.Format(ErrorCodes.GetText(ErrorCodes.RELATION_ADD_FREIEND), mem.YourName);
                GameMessgeUI.ShowPrompt(showMsg, false, 0, maxlevelGift);
                Chat.AddChatSystemMsg(showMsg);
                Friends.Add(mem.YourSN, mem);
            }
            else if ((mask & (int)ClientRelationMem.RSBits.Black) != 0)
            {
                showMsg = string.Format(ErrorCodes.GetText(ErrorCodes.RELATION_ADD_BLACK), mem.YourName);
                GameMessgeUI.ShowPrompt(showMsg, false, 0, maxlevelGift);
                Chat.AddChatSystemMsg(showMsg);
                Blacks.Add(mem.YourSN, mem);
            }
            if (RelationShipChanged != null)
                RelationShipChanged();
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodeToStr(errorCode), false, 0, maxlevelGift);
        }
    }

    void OnReciveDigestList(IntPtr ptr)
    {
        int size = Proto.Relation.digests_size(ptr);
        // An empty list leaves the existing Friends and Blacks unchanged. A non-empty list
        // replaces both. Entries with neither bit are dropped, and entries with both bits go to
        // Friends.
        if (size > 0)
        {
            Friends.Clear();
            Blacks.Clear();
            for (int i = 0; i < size; ++i)
            {
                ClientRelationMem tmpMem = new ClientRelationMem();
                IntPtr memPtr = Proto.Relation.get_digests(ptr, i);
                tmpMem.ReadFromProto(memPtr);
                if ((tmpMem.YourRelationBits & (int)ClientRelationMem.RSBits.Firend) == (int)ClientRelationMem.RSBits.Firend)
                    Friends.Add(tmpMem.YourSN, tmpMem);
                else if ((tmpMem.YourRelationBits & (int)ClientRelationMem.RSBits.Black) == (int)ClientRelationMem.RSBits.Black)
                    Blacks.Add(tmpMem.YourSN, tmpMem);
            }
        }
        // Clearing the pending flag here is what lets OnPeerOnlineChange apply online updates
        // again and RequestRelationships fire immediately.
        isRequestedList_ = false;
        if (RelationShipChanged != null)
            RelationShipChanged();
    }

    public void SendAddRelationMsg(int sn, string name, int rs)
    {
        if (Global.InCrossServer)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_CROSS_OPERATE_DENY, false, 0, maxlevelGift);
            return;
        }
        // Sending stops early if the target is already in the requested list. When both bits are
        // set, only the friend check runs.
        if ((rs & (int)ClientRelationMem.RSBits.Firend) != 0 && Friends.ContainsKey(sn))
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.RELATION_FRIEND_IN_FRIEND_LIST), name), false, 0, maxlevelGift);
            return;
        }
        else if ((rs & (int)ClientRelationMem.RSBits.Black) != 0 && Blacks.ContainsKey(sn))
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.RELATION_BLACK_IN_BLACK_LIST), name), false, 0, maxlevelGift);
            return;
        }
        using (MsgPacket.Relations msg = new MsgPacket.Relations(Proto.Relation.Action.Add))
        {
            msg.SetSn(sn);
            msg.SetName(name);
            msg.SetRs(rs);
            msg.Send();
        }
    }

    /// <summary>
    /// Sends a digest request only while a request is pending and returns false in that case. It
    /// returns true when no request is sent. The pending flag is not cleared here.
    /// </summary>
    public bool GetReletionList()
    {
        if (instance_ != null)
        {
            if (isRequestedList_)
            {
                using (MsgPacket.Relations msg = new MsgPacket.Relations(Proto.Relation.Action.DigestList))
                {
                    msg.Send();
                }
                return false;
            }
            return true;
        }
        return true;
    }

    public void SendRemoveRelationMsg(int sn, int rs)
    {
        using (MsgPacket.Relations msg = new MsgPacket.Relations(Proto.Relation.Action.Delete))
        {
            msg.SetSn(sn);
            msg.SetRs(rs);
            msg.Send();
        }
    }

    /// <summary>
    /// While a list request is pending, this triggers GetReletionList and returns false. Otherwise
    /// it raises RelationShipChanged at once and returns true.
    /// </summary>
    public bool RequestRelationships()
    {
        if (isRequestedList_)
        {
            GetReletionList();
            return false;
        }
        if (RelationShipChanged != null)
            RelationShipChanged();
        return true;
    }

    /// <summary>
    /// Passes only the online members of the given map to GetOnlineFriendsEvent, as an untyped
    /// ArrayList.
    /// </summary>
    void dealwithFriendList(Dictionary<int, ClientRelationMem> MemList)
    {
        ArrayList OnLineMem = new ArrayList();
        foreach (Int32 cur in MemList.Keys)
        {
            if (MemList[cur].OnLine)
                OnLineMem.Add(MemList[cur]);
        }
        if (GetOnlineFriendsEvent != null)
            GetOnlineFriendsEvent(OnLineMem);
    }

    /// <summary>
    /// A relation of one kind removes the same player from the other list, so a player is never
    /// both friend and blacklisted. The friend bit takes precedence.
    /// </summary>
    void CheckRelationShipAsSame(int newRs, ClientRelationMem newMem)
    {
        LOG.Trace("正要检查这些数据：{0}", newMem.YourSN);
        ClientRelationMem tmpMem;
        if ((newRs & (int)ClientRelationMem.RSBits.Firend) != 0)
        {
            if (Blacks.TryGetValue(newMem.YourSN, out tmpMem) && tmpMem != null)
                Blacks.Remove(newMem.YourSN);
        }
        else if ((newRs & (int)ClientRelationMem.RSBits.Black) != 0)
        {
            if (Friends.TryGetValue(newMem.YourSN, out tmpMem) && tmpMem != null)
                Friends.Remove(newMem.YourSN);
        }
    }
    /// <summary>
    /// Provender state is reset before the three fields are copied, so any field not set here keeps
    /// its reset value.
    /// </summary>
    void RrovenderData(IntPtr obj)
    {
        IntPtr rrovenderData = Proto.ExtData.get_provender_data(obj);
        ActivityData.Instance.ResetProvender();
        ActivityData.Instance.ProvId = Proto.ProvenderData.get_provender_id(rrovenderData);
        ActivityData.Instance.CompleteTime = Proto.ProvenderData.get_complete_time(rrovenderData);
        ActivityData.Instance.ProvenderCDTime = Proto.ProvenderData.get_refresh_cd(rrovenderData);
        LOG.Trace("MPRrovender押粮数据 ProvId={0}, CompleteTime={1}, ProvenderCDTime={2}", ActivityData.Instance.ProvId, ActivityData.Instance.CompleteTime, ActivityData.Instance.ProvenderCDTime);
    }
}
