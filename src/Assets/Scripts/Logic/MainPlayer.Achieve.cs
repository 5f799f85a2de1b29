/*
 * Achievement and activity-point logic for the main player. Message handlers decode Proto payloads
 * into per-player counters, flag bits and per-period arrays, then raise events. Query methods
 * derive achievement progress, obtainable and claimable points, and reward text from that state
 * and Global.config. Request methods build MsgPacket objects disposed by using. Day, week and
 * month activity each keep a data array, an earned total, a used total and a sorted threshold
 * array. StepDegree fills the threshold arrays, and ActiveRead calls it before reading.
 */
using System;
using System.Collections.Generic;

partial class MainPlayer : ClientRole
{
    /// <summary>
    /// Rebuilds the four counter tables from a full achievement snapshot, then raises
    /// AchieveCompleteResult once all four are filled.
    /// </summary>
    public void OnAchieveDataResult(IntPtr ptr)
    {
        loginCountinue = Proto.Misc.AchieveDataResult.get_login_continue(ptr);

        // Clearing first means a key missing from this snapshot reads as 0 in
        // GetAchieveCompleteProcess, instead of keeping an old count.
        CompleteDungeonsCount.Clear();
        int count = Proto.Misc.AchieveDataResult.complete_dungeon_size(ptr);
        for (int i = 0; i < count; i++)
        {
            IntPtr complete_dungeon = Proto.Misc.AchieveDataResult.get_complete_dungeon(ptr, i);
            // item_ref is the key that conditions match through p1. Repeated keys are summed, so
            // (101,2) and (101,3) give 5.
            int key = Proto.Misc.AchieveDataResult.UseItemCount.get_item_ref(complete_dungeon);
            int value = Proto.Misc.AchieveDataResult.UseItemCount.get_count(complete_dungeon);
            if (!CompleteDungeonsCount.ContainsKey(key))
            {
                CompleteDungeonsCount.Add(key, value);
            }
            else
            {
                CompleteDungeonsCount[key] += value;
            }
        }

        JoinActivitysCount.Clear();
        // Join counts feed JION_ACTIVITY conditions whose p3 is 0 or less.
        count = Proto.Misc.AchieveDataResult.join_activitys_count_size(ptr);
        for (int i = 0; i < count; i++)
        {
            IntPtr join_activitys = Proto.Misc.AchieveDataResult.get_join_activitys_count(ptr, i);
            int key = Proto.Misc.AchieveDataResult.UseItemCount.get_item_ref(join_activitys);
            int value = Proto.Misc.AchieveDataResult.UseItemCount.get_count(join_activitys);
            if (!JoinActivitysCount.ContainsKey(key))
            {
                JoinActivitysCount.Add(key, value);
            }
            else
            {
                JoinActivitysCount[key] += value;
            }
        }

        JoinActivitysSuccessCount.Clear();
        // Success counts feed JION_ACTIVITY conditions whose p3 is 1.
        count = Proto.Misc.AchieveDataResult.join_activitys_success_count_size(ptr);
        for (int i = 0; i < count; i++)
        {
            IntPtr join_activitys_success = Proto.Misc.AchieveDataResult.get_join_activitys_success_count(ptr, i);
            int key = Proto.Misc.AchieveDataResult.UseItemCount.get_item_ref(join_activitys_success);
            int value = Proto.Misc.AchieveDataResult.UseItemCount.get_count(join_activitys_success);
            if (!JoinActivitysSuccessCount.ContainsKey(key))
            {
                JoinActivitysSuccessCount.Add(key, value);
            }
            else
            {
                JoinActivitysSuccessCount[key] += value;
            }
        }
        KillsInActivityCount.Clear();
        // Kill counts feed KILL_ENEMY conditions.
        count = Proto.Misc.AchieveDataResult.kills_in_activitys_size(ptr);
        for (int i = 0; i < count; i++)
        {
            IntPtr kills_in_activitys = Proto.Misc.AchieveDataResult.get_kills_in_activitys(ptr, i);
            int key = Proto.Misc.AchieveDataResult.UseItemCount.get_item_ref(kills_in_activitys);
            int value = Proto.Misc.AchieveDataResult.UseItemCount.get_count(kills_in_activitys);
            if (!KillsInActivityCount.ContainsKey(key))
            {
                KillsInActivityCount.Add(key, value);
            }
            else
            {
                KillsInActivityCount[key] += value;
            }
        }

        if (AchieveCompleteResult != null)
        {
            AchieveCompleteResult();
        }
    }

    /// <summary>
    /// Each achievement owns two flag bits: completed at 2×ID−1 and rewarded at 2×ID, so ID 3 uses
    /// bits 5 and 6. IDs of 0 or less report false without touching the flags.
    /// </summary>
    public bool IsAchieveCompleted(int index)
    {
        if (index <= 0)
        {
            return false;
        }
        return achieve_flag.IsSet(index * 2 - 1);
    }

    public bool IsAchieveRewarded(int index)
    {
        if (index <= 0)
        {
            return false;
        }
        return achieve_flag.IsSet(index * 2);
    }

    /// <summary>
    /// Counts completed achievements among those the achievement manager groups under a first-level
    /// kind. An unknown kind gives 0.
    /// </summary>
    public int AchieveType1CompleteCount(int type1)
    {
        int count = 0;
        if (!Global.achieve_mgr.achieveByKind1.ContainsKey(type1))
        {
            return count;
        }
        List<AchieveReference> list = Global.achieve_mgr.achieveByKind1[type1];
        for (int i = 0; i < list.Count; i++)
        {
            if (IsAchieveCompleted(list[i].ID))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// The same count for second-level kinds.
    /// </summary>
    public int AchieveType2CompleteCount(int type2)
    {
        int count = 0;
        if (!Global.achieve_mgr.achieveByKind2.ContainsKey(type2))
        {
            return count;
        }
        List<AchieveReference> list = Global.achieve_mgr.achieveByKind2[type2];
        for (int i = 0; i < list.Count; i++)
        {
            if (IsAchieveCompleted(list[i].ID))
            {
                count++;
            }
        }
        return count;
    }

    public void SendAchieveReward(int id)
    {
        // using disposes the packet after Send.
        using (MsgPacket.AhieveRewardRequest msg = new MsgPacket.AhieveRewardRequest())
        {
            msg.SetAchieveId(id);
            msg.Send();
        }
    }

    public void SendAchieveDataRequest()
    {
        using (MsgPacket.AhieveDatadRequest msg = new MsgPacket.AhieveDatadRequest())
        {
            msg.Send();
        }
    }

    /// <summary>
    /// Turns one condition into current and target values for progress display. p1–p4 mean
    /// different things for each condition type. Unhandled types, and the handled ones that set
    /// nothing, yield 0 and 0. A negative cur is raised to 0 at the end.
    /// </summary>
    public void GetAchieveCompleteProcess(AchieveConditionConfig config, out int cur, out int need)
    {
        cur = 0;
        need = 0;
        switch (config.item)
        {
            // p1 picks the counter key and p2 is the target. For example, 3 clears recorded
            // against a p2 of 5 gives 3/5.
            case (int)Achievement.ACHIEVE_CONDITION.DUNGEON_COMPLETE:
                {
                    if (CompleteDungeonsCount.ContainsKey(config.p1))
                    {
                        cur = CompleteDungeonsCount[config.p1];
                    }
                    else
                    {
                        cur = 0;
                    }
                    need = config.p2;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.JION_ACTIVITY:
                {
                    // p3 chooses the table: 0 or less means joins, 1 means successes. Any other p3
                    // leaves cur at 0, while need is still p2.
                    if (config.p3 <= 0)
                    {
                        if (JoinActivitysCount.ContainsKey(config.p1))
                        {
                            cur = JoinActivitysCount[config.p1];
                        }
                        else
                        {
                            cur = 0;
                        }
                    }
                    else if (config.p3 == 1)
                    {
                        if (JoinActivitysSuccessCount.ContainsKey(config.p1))
                        {
                            cur = JoinActivitysSuccessCount[config.p1];
                        }
                        else
                        {
                            cur = 0;
                        }
                    }
                    need = config.p2;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.TRUNDLE_REPO:
                {
                    cur = 0;
                    need = 0;
                    break;
                }
            // This and the cases that follow compare a current player value with p1. For example,
            // Level 32 against a p1 of 50 gives 32/50.
            case (int)Achievement.ACHIEVE_CONDITION.LEVEL:
                {
                    cur = Level;
                    need = config.p1;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.LOGIN_CONTINUE:
                {
                    cur = loginCountinue;
                    need = config.p1;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.KILL_ENEMY:
                {
                    if (KillsInActivityCount.ContainsKey(config.p1))
                    {
                        cur = KillsInActivityCount[config.p1];
                    }
                    else
                    {
                        cur = 0;
                    }
                    need = config.p2;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.CHARGE:
                {
                    cur = AccumulatePay;
                    need = config.p1;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.MONEY:
                {
                    cur = Money;
                    need = config.p1;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.FIGHT_VALUE:
                {
                    cur = FightValue;
                    need = config.p1;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.HONOUR:
                {
                    cur = Honor;
                    need = config.p1;
                    break;
                }
            // Counts sky books with quality of at least p2 and level of at least p3; p1 is how
            // many are needed. Empty slots are skipped.
            case (int)Achievement.ACHIEVE_CONDITION.TUPO_SKYBOOK:
                {
                    need = config.p1;
                    cur = 0;
                    for (int i = 0; i < skybook_.Length; ++i)
                    {
                        if (skybook_[i] != null && skybook_[i].Prop.Quality >= config.p2 && skybook_[i].level >= config.p3)
                        {
                            ++cur;
                        }
                    }

                    break;
                }
            // Here p3 is the target, while p1, p2 and p4 are minimums for stars, quality and item
            // level of each filled equipment slot.
            case (int)Achievement.ACHIEVE_CONDITION.KWISS_SWORD:
                {
                    cur = 0;
                    need = config.p3;
                    for (int i = 0; i < Equip.Length; ++i)
                    {
                        if (Equip[i] != null && Equip[i].quality >= config.p2 && Equip[i].stars >= config.p1 && Equip[i].reference.ItemLevel >= config.p4)
                        {
                            ++cur;
                        }
                    }
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.ARCHER:
                {
                    // Compares the magic weapon level with p1.
                    cur = GetMagicWeaponLevel();
                    need = config.p1;
                }
                break;
            case (int)Achievement.ACHIEVE_CONDITION.FAIRY:
                {
                    cur = 0;
                    // A missing stone array counts as 0. Each stone needs at least p2 stars, and
                    // p1 such stones are needed.
                    if (MagicWeaponStone != null)
                    {
                        for (int i = 0; i < MagicWeaponStone.Length; ++i)
                        {
                            if (MagicWeaponStone[i] != null && MagicWeaponStone[i].stars >= config.p2)
                            {
                                ++cur;
                            }
                        }
                    }
                    need = config.p1;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.SUPERRED:
                {
                    cur = 0;
                    need = 0;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.EMPTY_PACK:
                {
                    cur = 0;
                    need = 0;
                    break;
                }
            case (int)Achievement.ACHIEVE_CONDITION.HAVE_SOUL:
                {
                    cur = 0;
                    if (soul_ != null)
                    {
                        foreach (var soul in soul_)
                        {
                            if (soul != null && soul.Prop != null)
                            {
                                // A p1 of -1 accepts any star; otherwise the star must equal p1
                                // exactly. Level only needs to reach p2, and the target is p3.
                                if (soul.Prop.Star == config.p1 || config.p1 == -1)
                                {
                                    if (soul.Level >= config.p2)
                                    {
                                        ++cur;
                                    }
                                }
                            }
                        }
                    }
                    need = config.p3;
                }
                break;
            case (int)Achievement.ACHIEVE_CONDITION.CHECKIN:
                {
                    cur = 0;
                    need = 0;
                }
                break;
            case (int)Achievement.ACHIEVE_CONDITION.COUNTRY_WEALTH:
                {
                    need = 0;
                    cur = 0;
                }
                break;
        }
        // Clamping keeps progress display from showing a negative current value.
        if (cur < 0)
        {
            cur = 0;
        }
    }

    /// <summary>
    /// Replaces one period's state from a full snapshot. Used comes straight from the message;
    /// earned is recomputed from scratch. Each option value is capped at activeGetMax. A per-count
    /// option adds activeValueGet × value, while an until-max option adds activeValueGet once, only
    /// when the cap is reached. For example, with get 5, max 4 and a raw 6: the value is capped to
    /// 4 and adds 20 per-count, or 5 until-max.
    /// </summary>
    public void ReadActiveFromProtoCommon(IntPtr obj, ref int used_active_value, ref int has_active_value, int[] active_data, ActiveOption[] optionConfig)
    {

        used_active_value = Proto.ActiveData.get_used_active_value(obj);
        // Earned starts at 0 because the loop below re-adds every option.
        has_active_value = 0;
        int count = Proto.ActiveData.active_options_size(obj);
        // Writes never go past active_data, whatever the message holds.
        count = count < active_data.Length ? count : active_data.Length;
        // Slots beyond the message's option count stay 0.
        for (int i = 0; i < active_data.Length; i++)
        {
            active_data[i] = 0;
        }
        for (int i = 0; i < count; i++)
        {
            active_data[i] = Proto.ActiveData.get_active_options(obj, i);
            // An option without a matching config entry is stored uncapped, and the loop stops
            // there, leaving the remaining slots at 0.
            if (i >= optionConfig.Length)
            {
                break;
            }
            ActiveOption config = optionConfig[i];
            if (active_data[i] >= config.activeGetMax)
            {
                active_data[i] = config.activeGetMax;
            }
            if (!config.rewardActiveUtilMax)
            {
                has_active_value += config.activeValueGet * active_data[i];
            }
            else if (active_data[i] == config.activeGetMax)
            {
                has_active_value += config.activeValueGet;
            }
        }
        LOG.Trace("fsafas{0}, {1}", used_active_value, has_active_value);
    }

    public void ActiveRead(IntPtr extData)
    {
        // StepDegree runs first so the three threshold arrays match the config before any reward
        // query follows this read.
        StepDegree();

        IntPtr dayActive = Proto.ExtData.get_active_data(extData);
        // Each period is read with its own option config, and its used and earned totals are
        // written back through ref into that period's fields.
        ReadActiveFromProtoCommon(dayActive, ref day_used_active_value, ref day_has_active_value, day_active_data, Global.config.active.activeOption);
        IntPtr weekActive = Proto.ExtData.get_week_active_data(extData);
        ReadActiveFromProtoCommon(weekActive, ref week_used_active_value, ref week_has_active_value, week_active_data, Global.config.active.weekActiveOption);
        IntPtr monthActive = Proto.ExtData.get_month_active_data(extData);
        ReadActiveFromProtoCommon(monthActive, ref month_used_active_value, ref month_has_active_value, month_active_data, Global.config.active.monthActiveOption);
    }

    /// <summary>
    /// The maximum obtainable points for a period, using the same rule as the read with every
    /// option at its cap. For example, a per-count option (5, max 4) and an until-max option worth
    /// 10 total 30.
    /// </summary>
    public int GetTotalActiveDegreeValueCommon(ActiveOption[] optionConfig)
    {
        int count = 0;
        for (int i = 0; i < optionConfig.Length; i++)
        {
            ActiveOption config = optionConfig[i];
            if (!config.rewardActiveUtilMax)
            {
                count += config.activeValueGet * config.activeGetMax;
            }
            else
            {
                count += config.activeValueGet;
            }
        }
        return count;
    }

    public int GetTotalActiveDegreeValue(ActiveDegreeType degreeType)
    {
        switch (degreeType)
        {
            case ActiveDegreeType.Day:
                return GetTotalActiveDegreeValueCommon(Global.config.active.activeOption);
            case ActiveDegreeType.Week:
                return GetTotalActiveDegreeValueCommon(Global.config.active.weekActiveOption);
            case ActiveDegreeType.Month:
                return GetTotalActiveDegreeValueCommon(Global.config.active.monthActiveOption);
        }
        // An unrecognised type gives 0.
        return 0;
    }

    /// <summary>
    /// These type-to-field accessors return null or 0 for an unrecognised type.
    /// </summary>
    public ActiveOption[] GetActiveOptionByType(ActiveDegreeType degreeType)
    {
        switch (degreeType)
        {
            case ActiveDegreeType.Day:
                return Global.config.active.activeOption;
            case ActiveDegreeType.Week:
                return Global.config.active.weekActiveOption;
            case ActiveDegreeType.Month:
                return Global.config.active.monthActiveOption;
        }
        return null;
    }

	/// <summary>
	/// Returns the live array, so a caller writing into it changes the player's stored option
	/// counts.
	/// </summary>
	public int[] GetActiveDataByType(ActiveDegreeType degreeType)
	{
		switch (degreeType)
		{
			case ActiveDegreeType.Day:
			    return day_active_data;
			case ActiveDegreeType.Week:
			    return week_active_data;
			case ActiveDegreeType.Month:
				return month_active_data;
		}
		return null;
	}

	public int GetActiveValueHasByType(ActiveDegreeType degreeType)
	{
		switch (degreeType)
		{
			case ActiveDegreeType.Day:
				return day_has_active_value;
			case ActiveDegreeType.Week:
				return week_has_active_value;
			case ActiveDegreeType.Month:
				return month_has_active_value;
		}
		return 0;
	}

	public int GetActiveValueUsedByType(ActiveDegreeType degreeType)
	{
		switch (degreeType)
		{
			case ActiveDegreeType.Day:
				return day_used_active_value;
			case ActiveDegreeType.Week:
				return week_used_active_value;
			case ActiveDegreeType.Month:
				return month_used_active_value;
		}
		return 0;
	}

	public int[] GetActiveRewardNeedValueByType(ActiveDegreeType degreeType)
	{
		switch (degreeType)
		{
			case ActiveDegreeType.Day:
				return dayNeedActiveValue;
			case ActiveDegreeType.Week:
				return weekNeedActiveValue;
			case ActiveDegreeType.Month:
				return monthNeedActiveValue;
		}
		return null;
	}

    /// <summary>
    /// Applies an incremental update. For per-count options, earned grows by activeValueGet × (new
    /// − old), for example 5 × (3 − 2) = 5. For until-max options it grows by activeValueGet
    /// whenever the new value equals activeGetMax. Values are not capped here.
    /// </summary>
    public void OnActiveDataUpdateCommon(IntPtr obj, int[] active_data, ref int has_active_value, ActiveOption[] optionConfig)
    {
        int type_Count = Proto.Misc.ActiveDataUpdate.active_options_size(obj);
        // An update with more options than the array has slots is dropped whole.
        if (type_Count > active_data.Length)
        {
            return;
        }
        for (int i = 0; i < type_Count; i++)
        {
            IntPtr activeOption = Proto.Misc.ActiveDataUpdate.get_active_options(obj, i);
            int value = Proto.Misc.ActiveOption.get_value(activeOption);
            int typeId = Proto.Misc.ActiveOption.get_type_id(activeOption);
            // Option ids past the end of the array are skipped one by one.
            if (typeId >= active_data.Length)
            {
                continue;
            }
            ActiveOption config = optionConfig[typeId];
            if (!config.rewardActiveUtilMax)
            {
                has_active_value += config.activeValueGet * (value - active_data[typeId]);
            }
            else if (value == config.activeGetMax)
            {
                has_active_value += config.activeValueGet;
            }
            // The value is stored only after the delta above, which needs the old value.
            active_data[typeId] = value;
            if (ActiveOptionChange != null)
            {
                ActiveOptionChange(typeId, value);
            }
        }
        // ActiveOptionChange fires once per option; this event fires once per message.
        if (OnActiveDegreeChanged != null)
        {
            OnActiveDegreeChanged();
        }
    }

    public void OnActiveDataUpdate(IntPtr obj)
    {
        // Unknown degree types are ignored.
        ActiveDegreeType type = (ActiveDegreeType)Proto.Misc.ActiveDataUpdate.get_active_degree_type(obj);
        switch (type)
        {
            case ActiveDegreeType.Day:
                OnActiveDataUpdateCommon(obj,
                                        day_active_data,
                                        ref day_has_active_value,
                                        Global.config.active.activeOption);
                break;
            case ActiveDegreeType.Week:
                OnActiveDataUpdateCommon(obj,
                                        week_active_data,
                                        ref week_has_active_value,
                                        Global.config.active.weekActiveOption);
                break;
            case ActiveDegreeType.Month:
                OnActiveDataUpdateCommon(obj,
                                      month_active_data,
                                      ref month_has_active_value,
                                      Global.config.active.monthActiveOption);
                break;
        }
    }

    public bool hasReward()
    {
        // True if any of the three periods has a claimable threshold.
        return hasReward(day_used_active_value, day_has_active_value, dayNeedActiveValue) ||
            hasReward(week_used_active_value, week_has_active_value, weekNeedActiveValue) ||
            hasReward(month_used_active_value, month_has_active_value, monthNeedActiveValue);
    }

    public bool hasReward(ActiveDegreeType degreeType)
    {
        switch (degreeType)
        {
            case ActiveDegreeType.Day:
                return hasReward(day_used_active_value, day_has_active_value, dayNeedActiveValue);
            case ActiveDegreeType.Week:
                return hasReward(week_used_active_value, week_has_active_value, weekNeedActiveValue);
            case ActiveDegreeType.Month:
                return hasReward(month_used_active_value, month_has_active_value, monthNeedActiveValue);
        }
        return false;
    }

    /// <summary>
    /// A threshold is claimable when used &lt; need ≤ has; thresholds at or below used are skipped.
    /// For example, with used 30, has 65 and needs [30, 60, 90], 60 qualifies, so the result is
    /// true.
    /// </summary>
    public bool hasReward(int used_active_value, int has_active_value, int[] rewardNeedActive)
    {
        bool bReturn = false;
        int neddValue;
        for (int i = 0; i < rewardNeedActive.Length; i++)
        {
            neddValue = rewardNeedActive[i];
            if ((used_active_value < neddValue) && (has_active_value >= neddValue))
            {
                bReturn = true;
                break;
            }
        }
        return bReturn;
    }

    /// <summary>
    /// Counts the thresholds that hasReward tests for. The example above gives 1, and has 95 would
    /// give 2.
    /// </summary>
    public int GetDegreeAwardNumberCommon(int used, int has, int[] rewardNeedActive)
    {
        int count = 0;
        int neddValue;
        for (int i = 0; i < rewardNeedActive.Length; i++)
        {
            neddValue = rewardNeedActive[i];
            if (used >= neddValue)
            {
                continue;
            }
            if (has >= neddValue)
            {
                count++;
            }
        }
        return count;
    }

    /*!
	 * \brief 获得奖励次数
	 * \return int 
	 */
    public int GetDegreeAwardNumber()
    {
        // The sum over day, week and month.
        return GetDegreeAwardNumberCommon(day_used_active_value, day_has_active_value, dayNeedActiveValue)
            + GetDegreeAwardNumberCommon(week_used_active_value, week_has_active_value, weekNeedActiveValue)
            + GetDegreeAwardNumberCommon(month_used_active_value, month_has_active_value, monthNeedActiveValue);
    }

    public int GetDegreeAwardNumber(ActiveDegreeType degreeType)
    {
        switch (degreeType)
        {
            case ActiveDegreeType.Day:
                return GetDegreeAwardNumberCommon(day_used_active_value, day_has_active_value, dayNeedActiveValue);

            case ActiveDegreeType.Week:
                return GetDegreeAwardNumberCommon(week_used_active_value, week_has_active_value, weekNeedActiveValue);

            case ActiveDegreeType.Month:
                return GetDegreeAwardNumberCommon(month_used_active_value, month_has_active_value, monthNeedActiveValue);
        }
        return 0;
    }

    /// <summary>
    /// Unlike GetActiveRewardNeedValueByType, an unrecognised type falls back to the day thresholds
    /// instead of returning null.
    /// </summary>
    public int[] getNeedActiveValue(ActiveDegreeType degreeType)
    {
        switch (degreeType)
        {
            case ActiveDegreeType.Day:
                return dayNeedActiveValue;
            case ActiveDegreeType.Week:
                return weekNeedActiveValue;
            case ActiveDegreeType.Month:
                return monthNeedActiveValue;
            default:
                return dayNeedActiveValue;
        }
    }
    // 获取可以兑换的活跃值
    public int[] StepDegreeCommon(ActiveReward[] rewardConfig, int[] rewardNeedActiveValue)
    {
        // Zero marks a free slot, so only three distinct values fit; a fourth is dropped.
        int[] ext_array = new int[3];
        // Collects up to three distinct needActiveValue entries from the reward rows in first-seen
        // order, writes them into the front of the target array, sorts that whole array in
        // ascending order in place, and returns it. Null inputs return null and change nothing.
        // For example, needs 60, 30, 60, 90 give [60, 30, 90], which sorts to [30, 60, 90].
        if (rewardConfig == null)
        {
            LOG.Trace("rewardConfig 为空");
            return null;
        }
        if (rewardNeedActiveValue == null)
        {
            LOG.Trace("rewardConfig 为空");
            return null;
        }
        int index;
        for (int i = 0; i < rewardConfig.Length; i++)
        {
            ActiveReward config = rewardConfig[i];
            if (config == null)
            {
                LOG.Trace("rewardConfig[i]为空, {0}", i);
            }
            // A value already held, including 0 matching a free slot, is skipped when IndexOf
            // returns anything but -1.
            index = GlobalFun.IndexOf(ext_array, config.needActiveValue);
            if (index != -1)
            {
                continue;
            }
            for (int j = 0; j < ext_array.Length; j++)
            {
                if (ext_array[j] == 0)
                {
                    ext_array[j] = config.needActiveValue;
                    break;
                }
            }
        }
        for (int i = 0; i < ext_array.Length; i++)
        {
            // A target shorter than three takes only its first slots.
            if (i >= rewardNeedActiveValue.Length)
            {
                LOG.Trace("needs i >= rewardNeedActiveValue.Length");
                break;
            }
            rewardNeedActiveValue[i] = ext_array[i];
        }
        // Sorting covers the whole target array, so entries past the third keep their earlier
        // values but may move.
        Array.Sort<int>(rewardNeedActiveValue);
        return rewardNeedActiveValue;
    }

    /// <summary>
    /// Fills the day, week and month thresholds from config; the reward and claim queries index
    /// these arrays.
    /// </summary>
    public void StepDegree()
    {
        LOG.Trace("StepDegreeCommon activeReward");
        StepDegreeCommon(Global.config.active.activeReward, dayNeedActiveValue);
        LOG.Trace("StepDegreeCommon weekActiveReward");
        StepDegreeCommon(Global.config.active.weekActiveReward, weekNeedActiveValue);
        LOG.Trace("StepDegreeCommon monthActiveReward");
        StepDegreeCommon(Global.config.active.monthActiveReward, monthNeedActiveValue);
    }

    // 返回 物品名x数量
    public string GetActiveRewardDesCommon(int need, ActiveReward[] rewardConfig, int[] needActiveValue)
    {
        // need is an index into needActiveValue, not a point value. Money and experience are
        // summed over the matching rows. The text lists a money line and an exp line when each is
        // positive, then one name x count line per item. Rows whose item has no ItemReference add
        // no item line but still count toward money and exp.
        List<ActiveReward> config_list = GetActiveReward(need, rewardConfig, needActiveValue);
        int totalMoney = 0;
        int totalExp = 0;

        string itemDes = string.Empty;
        string strReturn = string.Empty;

        int count = config_list.Count;
        int i;
        for (i = 0; i < count; i++)
        {
            ActiveReward ar = config_list[i];
            totalMoney += ar.rewardMoney;
            totalExp += ar.rewardExp;
            ItemReference par = Global.item_mgr.GetReference(ar.rewardItemID);
            if (par == null)
            {
                continue;
            }
            string name = par.Name;
            int num = ar.rewardItemCount;
            itemDes += (name + "x" + num + "\n");
        }
        if (totalMoney > 0)
        {
            // The labels come from the ErrorCodes texts COMMON_MONEY and COMMON_EXP, so
            // ErrorCodes.SetText changes them.
            strReturn += (ErrorCodes.GetText(ErrorCodes.COMMON_MONEY) + " " + totalMoney + "\n");
        }
        if (totalExp > 0)
        {
            strReturn += (ErrorCodes.GetText(ErrorCodes.COMMON_EXP) + " " + totalExp + "\n");
        }
        strReturn += itemDes;

        return strReturn;
    }

    public string GetActiveRewardDes(int need, ActiveDegreeType degreeType)
    {
        switch (degreeType)
        {
            case ActiveDegreeType.Day:
                return GetActiveRewardDesCommon(need, Global.config.active.activeReward, dayNeedActiveValue);

            case ActiveDegreeType.Week:
                return GetActiveRewardDesCommon(need, Global.config.active.weekActiveReward, weekNeedActiveValue);

            case ActiveDegreeType.Month:
                return GetActiveRewardDesCommon(need, Global.config.active.monthActiveReward, monthNeedActiveValue);
        }
        return string.Empty;
    }

    /// <summary>
    /// Picks every reward row whose threshold equals needActiveValue[need], merging rows that share
    /// an item.
    /// </summary>
    public List<ActiveReward> GetActiveReward(int need, ActiveReward[] rewardConfig, int[] needActiveValue)
    {
        List<ActiveReward> config_list = new List<ActiveReward>();

        // An out-of-range need throws here, before any rows are read.
        int needV = needActiveValue[need];
        int length = rewardConfig.Length;
        for (int i = 0; i < length; ++i)
        {
            ActiveReward config = rewardConfig[i];
            if (config.needActiveValue == needV)
            {
                pushActiveRewardToList(config_list, config);
            }
        }
        return config_list;
    }

    /// <summary>
    /// Merges ar into the first row with the same item ID by summing exp, money and count into a
    /// new ActiveReward, so the config rows held in the list are not modified. For example, counts
    /// 1 and 2 with money 100 and 50 become count 3 with money 150. With no match, ar itself is
    /// appended.
    /// </summary>
    void pushActiveRewardToList(List<ActiveReward> arList, ActiveReward ar)
    {
        int count = arList.Count;
        bool bAdd = false;
        ActiveReward curAr;
        for (int i = 0; i < count; i++)
        {
            curAr = arList[i];
            if (curAr.rewardItemID == ar.rewardItemID)
            {
                bAdd = true;
                curAr = new ActiveReward();
                curAr.needActiveValue = arList[i].needActiveValue;
                curAr.rewardItemID = arList[i].rewardItemID;
                curAr.rewardExp = arList[i].rewardExp + ar.rewardExp;
                curAr.rewardMoney = arList[i].rewardMoney + ar.rewardMoney;
                curAr.rewardItemCount = arList[i].rewardItemCount + ar.rewardItemCount;
                arList[i] = curAr;
                break;
            }
        }
        if (!bAdd)
        {
            arList.Add(ar);
        }
    }

    public void OnActiveValueUpdateCommon(IntPtr obj, ref int active_used)
    {
        // The server sends the period's used total, which replaces the local value.
        // ActiveAwardResultEvent and then OnActiveDegreeChanged fire afterwards.
        active_used = Proto.Misc.ActiveValueUpdate.get_active_used(obj);

        if (ActiveAwardResultEvent != null)
        {
            ActiveAwardResultEvent();
        }
        if (OnActiveDegreeChanged != null)
        {
            OnActiveDegreeChanged();
        }
    }

    public void OnActiveValueUpdate(IntPtr obj)
    {
        ActiveDegreeType type = (ActiveDegreeType)Proto.Misc.ActiveValueUpdate.get_active_degree_type(obj);

        switch (type)
        {
            case ActiveDegreeType.Day:
                OnActiveValueUpdateCommon(obj, ref day_used_active_value);
                break;
            case ActiveDegreeType.Week:
                OnActiveValueUpdateCommon(obj, ref week_used_active_value);
                break;
            case ActiveDegreeType.Month:
                OnActiveValueUpdateCommon(obj, ref month_used_active_value);
                break;
        }
    }

    public void OnActiveValueClear(IntPtr obj)
    {
        // Unknown types fall through to default and change nothing.
        ActiveDegreeType type = (ActiveDegreeType)Proto.Misc.ActiveValueClear.get_active_degree_type(obj);
        switch (type)
        {
            case ActiveDegreeType.Day:
                OnActiveValueClearCommon(ref day_has_active_value, ref day_used_active_value, day_active_data);
                break;
            case ActiveDegreeType.Week:
                OnActiveValueClearCommon(ref week_has_active_value, ref week_used_active_value, week_active_data);
                break;
            case ActiveDegreeType.Month:
                OnActiveValueClearCommon(ref month_has_active_value, ref month_used_active_value, month_active_data);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Zeroes one period. ActiveOptionChange is raised once with -1 as the option id, instead of
    /// once per option.
    /// </summary>
    public void OnActiveValueClearCommon(ref int has_active_value, ref int used_active_value, int[] active_data)
    {
        has_active_value = 0;
        used_active_value = 0;
        for (int i = 0; i < active_data.Length; i++)
        {
            active_data[i] = 0;
        }

        if (ActiveOptionChange != null)
        {
            ActiveOptionChange(-1, 0);
        }
    }
    public void RequestActiveReward(ActiveDegreeType degreeType)
    {
        // The degree type is passed to the packet's constructor.
        using (MsgPacket.RequestActiveRequest msg = new MsgPacket.RequestActiveRequest(degreeType))
        {
            msg.Send();
        }
    }

    // 新竞技场奖励数量
    public int OfflineArenaRewardCount
    {
        get
        {
            return OfflineArenaRewardCount_;
        }
        set
        {
            // The event fires only on a change; setting 3 when the count is already 3 raises
            // nothing.
            if (OfflineArenaRewardCount_ != value)
            {
                OfflineArenaRewardCount_ = value;

                if (OfflineArenaRewardEvent != null)
                {
                    OfflineArenaRewardEvent(OfflineArenaRewardCount_);
                }
            }
        }
    }

    // 读取新竞技场数据
    public void ReadOfflineArena(IntPtr ptr)
    {
        IntPtr offline = Proto.ExtData.get_offline_arena(ptr);
        // Assigned through the property so subscribers hear about a new count.
        OfflineArenaRewardCount = Proto.OfflineArena.get_reward_count(offline);
    }

    #region ClientControl
    /// <summary>
    /// 开始战场匹配
    /// </summary>
    public void StartBattleFieldMatch()
    {
        // Each request in this region builds its packet, sets any fields, sends it, and disposes
        // it through using.
        using (MsgPacket.BattleFieldMatch msg = new MsgPacket.BattleFieldMatch())
        {
            msg.Send();
        }
    }
    /// <summary>
    /// 取消匹配   
    /// </summary>
    public void CancelBattleFieldMatch()
    {
        using (MsgPacket.BattleFieldMatchCancel msg = new MsgPacket.BattleFieldMatchCancel())
        {
            msg.Send();
        }
    }

    /// <summary>
    /// 购买并使用物品
    /// </summary>
    /// <param name="index"></param>
    public void BuyAndUseItem(int index)
    {
        using (MsgPacket.BuyAndUseItemInKingDefence msg = new MsgPacket.BuyAndUseItemInKingDefence())
        {
            msg.SetItemIndex(index);
            msg.Send();
        }
    }

	/// <summary>
	///  进入BOSS活动
	/// </summary>
	public void EnterWorldBoss()
	{
		using(MsgPacket.WorldBoss msg = new MsgPacket.WorldBoss()) 
		{
			// Enter and RequetRanklist each choose what one WorldBoss packet asks for, and must be
			// called before Send.
			msg.Enter();
			msg.Send();
		}
	}

	/// <summary>
	///  读取排行榜
	/// </summary>
	public void RequestWorldBossRankList()
	{
		using(MsgPacket.WorldBoss msg = new MsgPacket.WorldBoss())
		{
			msg.RequetRanklist();
			msg.Send();
		}
	}

    // 请求竞技场基础信息
    public void RequestOfflineInfo()
    {
        using (MsgPacket.OfflineArenaInfo msg = new MsgPacket.OfflineArenaInfo())
        {
            msg.Send();
        }
    }

    // 开始战斗
    public void StartOfflineArenaFight(int sn, int rank)
    {
        using (MsgPacket.OfflineArenaFight msg = new MsgPacket.OfflineArenaFight())
        {
            msg.SetTargetSn(sn);
            // Both the target's serial number and rank go into the fight request.
            msg.setTargetRank(rank);
            msg.Send();
        }
    }
    
    // 请求下载竞技场奖励
    public void RequestOfflineArenaReward()
    {
        using (MsgPacket.OfflineArenaGetAward msg = new MsgPacket.OfflineArenaGetAward())
        {
            msg.Send();
        }
    }

    // 请求排行榜信息
    public void RequestOfflineArenaRank()
    {
        using(MsgPacket.OfflineArenaRank msg = new MsgPacket.OfflineArenaRank())
        {
            msg.Send();
        }
    }

    // 请求挂机信息
    public void RequestOnlineHook()
    {
        using (MsgPacket.OnlineHook msg = new MsgPacket.OnlineHook())
        {
            msg.Send();
        }
    }

    // 请求王城宝藏排行
    public void RequestPalaceTreasure()
    {
        using (MsgPacket.PalaceTreasureMsg msg = new MsgPacket.PalaceTreasureMsg())
        {
            // RequestDungeon sets the packet's request kind before sending.
            msg.RequestDungeon();
            msg.Send();
        }
    }

    // 人马一体请求
    public void RequestRidingAloneSelfRank(int type)
    {
        using (MsgPacket.RidngAloneSelfRank msg = new MsgPacket.RidngAloneSelfRank())
        {
            UnityEngine.Debug.Log("rank type : " + type);
            msg.setType(type);
            msg.Send();
        }
    }

    public void RequestRidingAloneRankList(int type)
    {
        using (MsgPacket.RidngAloneRankList msg = new MsgPacket.RidngAloneRankList())
        {
            msg.setType(type);
            msg.Send();
        }
    }

    // 请求借箭草船信息
    public void EnterBorrowArrow()
    {
        using (MsgPacket.BorroArrowEnter msg = new MsgPacket.BorroArrowEnter())
        {
            msg.Send();
        }
    }

    // 进入借箭草船副本
    public void StartBorrowArrow()
    {
        using (MsgPacket.BorroArrowStart msg = new MsgPacket.BorroArrowStart())
        {
            msg.Send();
        }
    }

    // 兑换箭矢
    public void ExchangeArrow(int score, Proto.C2SActivity.BoatArrow.ScoreToMoney.Type type)
    {
        using (MsgPacket.BorrowArrowExchange msg = new MsgPacket.BorrowArrowExchange())
        {
            // The exchange type and the score are both set before Send.
            msg.SetType(type);
            msg.SetIntegral(score);
            msg.Send();
        }
    }

    // 请求三国无双信息
    public void RequestWarlordData()
    {
        using (MsgPacket.WarlordsData msg = new MsgPacket.WarlordsData())
        {
            msg.Send();
        }
    }

    // 进入三国无双副本
    public void EnterWarlord(int dungeon)
    {
        using (MsgPacket.WarlordsEnter msg = new MsgPacket.WarlordsEnter())
        {
            msg.SetDungeonId(dungeon);
            msg.Send();
        }
    }

    // 请求三国无双排行
    public void RequestWarlordRank()
    {
        using (MsgPacket.WarlordsRank msg = new MsgPacket.WarlordsRank())
        {
            msg.Send();
        }
    }

    // 帮派，进入帮派副本
    public void EnterGroupDungeon()
    {
        using (MsgPacket.GroupDungeon msg = new MsgPacket.GroupDungeon())
        {
            msg.Send();
        }
    }

    // 请求帮战布兰城信息
    public void RequestGroupTerritoryInfo()
    {
        UnityEngine.Debug.Log("send package : request group territoryinfo");
        using (MsgPacket.GroupTerritoryInfo msg = new MsgPacket.GroupTerritoryInfo())
        {
            msg.Send();
        }
    }

    // 领取布兰城领地奖励
    public void GetGroupTerritoryAward()
    {
        using (MsgPacket.GroupTerritoryAward msg = new MsgPacket.GroupTerritoryAward())
        {
            msg.Send();
        }
    }

    // 进入布兰城副本
    public void EnterGroupTerritory(int id)
    {
        using (MsgPacket.EnterGroupTerritory msg = new MsgPacket.EnterGroupTerritory())
        {
            msg.SetId(id);
            msg.Send();
        }
    }

    // 请求排行
    public void RequestTerritotyRank()
    {
        using (MsgPacket.GroupTerritoryRank msg = new MsgPacket.GroupTerritoryRank())
        {
            msg.Send();
        }
    }

    // 请求福利红包（分国）
    public void GetLuckyPackage()
    {
        using (MsgPacket.LuckyPackageMsg msg = new MsgPacket.LuckyPackageMsg())
        {
            msg.Send();
        }
    }

    // 请求乱天之塔玩家自身的排行信息
    public void RequesAresTowerSelfRank()
    {
        using (MsgPacket.AresTowerSelfRank msg = new MsgPacket.AresTowerSelfRank())
        {
            msg.Send();
        }
    }

    // 请求乱天之塔排行榜
    public void RequestAresTowerRankList()
    {
        using (MsgPacket.AresTowerRankList msg = new MsgPacket.AresTowerRankList())
        {
            msg.Send();
        }
    }

    // 请求帝王争霸
    public void RequestContestSummary()
    {
        using (MsgPacket.ImperialContestSummary msg = new MsgPacket.ImperialContestSummary())
        {
            msg.Send();
        }
    }

    public void RequestContestDaily()
    {
        using (MsgPacket.ImperialContestMedalDaily msg = new MsgPacket.ImperialContestMedalDaily())
        {
            msg.Send();
        }
    }

    public void RequestContestWeek()
    {
        using (MsgPacket.ImperialContestMedalWeek msg = new MsgPacket.ImperialContestMedalWeek())
        {
            msg.Send();
        }
    }

    public void RequestContestTryout()
    {
        using (MsgPacket.ImperialContestTryoutRank msg = new MsgPacket.ImperialContestTryoutRank())
        {
            msg.Send();
        }
    }

    public void RequestContestKnockout()
    {
        using (MsgPacket.ImperialContestKnockout msg = new MsgPacket.ImperialContestKnockout())
        {
            msg.Send();
        }
    }

    public void EnterContest()
    {
        using (MsgPacket.ImperialContestEnter msg = new MsgPacket.ImperialContestEnter())
        {
            msg.Send();
        }
    }
    #endregion
    #region 突然降临之财

    public void HeavenlyLuckStart(IntPtr ptr)
    {
        // Records the event's map, position and time window, then sets the shortcut's active state
        // to the result of World.IsNormal().
        heavenly_luck_flag = true;
        heavenly_luck_map_id = Proto.Misc.HeavenlyLuck.get_map_id(ptr);
        heavenly_luck_pos_x = Proto.Misc.HeavenlyLuck.get_x(ptr);
        heavenly_luck_pos_y = Proto.Misc.HeavenlyLuck.get_y(ptr);
        heavenly_luck_open_time = Proto.Misc.HeavenlyLuck.get_begin_time(ptr);
        heavenly_luck_close_time = Proto.Misc.HeavenlyLuck.get_end_time(ptr);
        MianFaceUI.SetPushShortCutActive_static(MianFaceUI.UIGridType.HeavenlyLuck, World.IsNormal());
    }
    #endregion
}
