/*
 * Holds the player's activity state in a static instance and keeps it current from two sources.
 * The Read* methods pull single sections out of the login ExtData, and OnActivity splits a server
 * activity message into the sections it carries, updates the matching fields and raises static
 * events so the interface can refresh. Award tiers are kept either as BitMask flags, which this
 * code numbers from 1, or as pairs of bit words (claimable, claimed) tested from bit 0. The Is*,
 * Has* and Get* queries read these back, some together with MainPlayer values and Global.config
 * tables. Request methods build a MsgPacket, send it and dispose it; the replies are handled later
 * by OnActivity.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 活动数据: 登录时的ExtData和服务器活动消息(P2C_ActivityInfo)在这里读取, 界面通过事件刷新
/// </summary>
public class ActivityData
{
    public enum Activity
    {
        OPEN_SERVER_GIFT = 20,  //开服七天礼包
        MONEYTREE = 28,         //摇钱树
    }

    /// <summary>
    /// Created by the static initializer. Instance returns this same object, and the events and
    /// freeTreasureData are static too, so everything reached through Instance is shared by all
    /// callers.
    /// </summary>
    static ActivityData instance_ = new ActivityData();
    public static ActivityData Instance { get { return instance_; } }

    #region 事件
    /// <summary>
    /// Static callbacks for the interface. Every raise in this class checks for null first, either
    /// inline or through Raise, so an event with no subscriber is simply skipped.
    /// </summary>
    public static Action<int, int> OnMazeFindGemEvent;
    public static Action<bool> OnMazeFindGemChangeEvent;
    public static Action<TLPurchaseData> OnTLPurchaseData;
    public static Action OnStartBorrowArrowEvent;
    public static Action OnRcvdTLLoginGiftCB;
    public static Action<int> OnQuestionRequest;
    public static Action<int, int, bool> OnQuestionAnswerResult;
    public static Action<string, int> OnQuestionResultPrompt;
    public static Action<int> OnQuestionDayChange;
    public static Action<bool> OnMatchResult;
    public static Action<FreeTreasureData> OnFreeTreasureUpdateData;
    public static Action OnOfflineArenaInfoResult;
    public static Action OnOfflineArenaRankResult;
    public static Action OnContestRankResult;
    public static Action OnGroupTerritoryInfo;
    public static Action OnEventLuckyWheelData;
    public static Action OnEventLuckyWheelAwardIndex;
    public static Action OnEventMonthCardAward;
    public static Action OnEventLevelFundAward;
    public static Action OnEventConsumeIngotAward;
    public static Action OnEventRechargeAwardN1;
    public static Action OnEventSoulLevelupAward;
    public static Action OnEventFightValAward;
    public static Action OnEventEquipValAward;
    public static Action OnEventHorseTrainAward;
    public static Action OnEventTLLvUpAward;
    public static Action OnEventSkyBookValAward;
    public static Action OnEventStarPostValAward;
    public static Action OnEventWingValAward;
    #endregion

    // 副本结算
    public int mResultType = 0;
    public int mDungeonExp = 0;
    public int mDungeonMoney = 0;
    public int UseHpCount = 0;
    public int UesTime = 0;
    public List<SItemAward> mItemAward = new List<SItemAward>();
    public int mSwordPool = 0;

    // 能量争夺
    public BattleFieldData mBattleFieldData = new BattleFieldData();
    public BattleFieldMatchData mBattleFieldMatchData = new BattleFieldMatchData();

    // 竞技场
    public OfflineArenaData mOfflineArenaData = new OfflineArenaData();
    public List<OfflineArenaPlayerData> mOfflineArenaMatchData = new List<OfflineArenaPlayerData>();
    public List<OfflineArenaPlayerData> mOfflineArenaRankData = new List<OfflineArenaPlayerData>();
    public List<OfflineArenaRecord> mOfflineArenaRecords = new List<OfflineArenaRecord>();

    // 御前比武
    public List<ContestPlayerData> mContestRankData = new List<ContestPlayerData>();

    // 领地战
    public int TerritoryRank = 0;
    public string OccupyGroupName = string.Empty;
    public string OccupyGroupLeaderName = string.Empty;
    public string TerritoryGroupName = string.Empty;
    public string TerritoryPlayerName = string.Empty;

    // 押粮
    public int ProvId = 0;
    public int CompleteTime = 0;
    public int ProvenderCDTime = 0;

    // 幸运大转盘
    public int LuckyWheelScore = 0;
    public int LuckyWheelAwardIndex = 0;
    public List<LuckyWheelPlayerData> LuckyWheelListData = new List<LuckyWheelPlayerData>();

    // 免费夺宝
    public static FreeTreasureData freeTreasureData = new FreeTreasureData();

    // 限时抢购剩余次数
    List<TLPurchaseData> tlPurchaseList = new List<TLPurchaseData>();

    // 千里走单骑可以挑战的难度
    List<int> ridingSchemaTypes = new List<int>();

    // 领奖标记
    List<int> levelGiftAwarded = new List<int>();
    /// <summary>
    /// Award flags are filled by the Read* methods from ExtData and by OnActivity. This code sets
    /// and tests them with numbers starting at 1, so tier i of a config array is flag i + 1.
    /// </summary>
    BitMask soulLevelUpFlag = new BitMask(32);
    BitMask fightValFlag = new BitMask(32);
    BitMask equipValFlag = new BitMask(32);
    BitMask horseTrainFlag = new BitMask(32);
    BitMask lvUpFlag = new BitMask(32);
    BitMask levelFundFlag = new BitMask(32);
    BitMask consumeIngotFlag = new BitMask(32);
    BitMask rechargeN1Flag = new BitMask(32);
    BitMask loginGiftFlag = new BitMask(32);
    BitMask onlineGiftFlag = new BitMask(32);
    /// <summary>
    /// Current day of the login gift activity, taken from value 0 of its IntArray.
    /// GetLoginGiftStatus compares each day against it.
    /// </summary>
    int loginGiftCurDay = 0;
    /// <summary>
    /// Reset to false by ReadMonthCard unless the first value is nonzero, and set to true when a
    /// monthcard_gift section arrives. ReqMonthCardAward sends nothing while it is true.
    /// </summary>
    bool monthCardAwarded = false;
    int[] skyBookVal = new int[2];      //[0]可领取 [1]已领取
    /// <summary>
    /// Uses the same layout as skyBookVal: two bit words, tested with bit indices starting at 0 by
    /// the Is*CanAward and Is*Award queries.
    /// </summary>
    int[] starPostVal = new int[2];
    int[] wingVal = new int[2];

    #region ExtData
    /// <summary>
    /// Copies the three counts only when the section exists. Without it, the counts from earlier
    /// stay as they were.
    /// </summary>
    public void ReadBattleField(IntPtr extObj)
    {
        if (!Proto.ExtData.has_online_arena(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_online_arena(extObj);
        mBattleFieldData.BattleFieldWinCount = Proto.OnlineArena.get_win_count(ptr);
        mBattleFieldData.BattleFieldFailCount = Proto.OnlineArena.get_fail_count(ptr);
        mBattleFieldData.BattleFieldDrawCount = Proto.OnlineArena.get_draw_count(ptr);
    }

    public void ReadRidingAlone(IntPtr extObj)
    {
        // Cleared before the presence check, so a login without this section leaves the list
        // empty, and CanEnterDungeon then returns false for every schema type.
        ridingSchemaTypes.Clear();
        if (!Proto.ExtData.has_riding_alone_data(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_riding_alone_data(extObj);
        int size = Proto.RidingAloneData.datas_size(ptr);
        for (int i = 0; i < size; i++)
        {
            IntPtr data = Proto.RidingAloneData.get_datas(ptr, i);
            ridingSchemaTypes.Add(Proto.RidingAloneData.SchemaData.get_schema_type(data));
        }
    }

    public void ReadLevelUpGift(IntPtr extObj)
    {
        // Also cleared first, so a missing section means no level is recorded as awarded.
        levelGiftAwarded.Clear();
        if (!Proto.ExtData.has_limit_time_levelup(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_limit_time_levelup(extObj);
        int size = Proto.IntArray.value_size(ptr);
        for (int i = 0; i < size; i++)
        {
            levelGiftAwarded.Add(Proto.IntArray.get_value(ptr, i));
        }
    }

    public void ReadGroupTerritoryExtData(IntPtr extObj)
    {
        if (!Proto.ExtData.has_group_territory(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_group_territory(extObj);
        IntPtr list = Proto.ActGroupTerritoryData.get_territory_list(ptr);
        // The names are read the same way as for a terrs_info_resp in OnGroupTerritory, through
        // ReadTerritoryInfoList.
        ReadTerritoryInfoList(list);
    }

    /// <summary>
    /// This and the flag readers below hand the section to BitMask.Read only when it is present.
    /// With no section, the mask keeps whatever it held before.
    /// </summary>
    public void ReadOnlineGift(IntPtr extObj)
    {
        if (Proto.ExtData.has_online_gift_data(extObj))
            onlineGiftFlag.Read(Proto.ExtData.get_online_gift_data(extObj));
    }

    public void ReadSoulLevelUp(IntPtr extObj)
    {
        if (Proto.ExtData.has_soul_levelup_data(extObj))
            soulLevelUpFlag.Read(Proto.ExtData.get_soul_levelup_data(extObj));
    }

    public void ReadFightVal(IntPtr extObj)
    {
        if (Proto.ExtData.has_fight_val_data(extObj))
            fightValFlag.Read(Proto.ExtData.get_fight_val_data(extObj));
    }

    public void ReadLvUp(IntPtr extObj)
    {
        if (Proto.ExtData.has_new_limit_time_levelup(extObj))
            lvUpFlag.Read(Proto.ExtData.get_new_limit_time_levelup(extObj));
    }

    public void ReadHorseTrain(IntPtr extObj)
    {
        if (Proto.ExtData.has_horse_train_data(extObj))
            horseTrainFlag.Read(Proto.ExtData.get_horse_train_data(extObj));
    }

    public void ReadEquipVal(IntPtr extObj)
    {
        if (Proto.ExtData.has_equipment_val(extObj))
            equipValFlag.Read(Proto.ExtData.get_equipment_val(extObj));
    }

    /// <summary>
    /// These three fill a two-word array through ReadCanAwardAndAward. A missing section leaves the
    /// array unchanged.
    /// </summary>
    public void ReadSkyBookVal(IntPtr extObj)
    {
        if (Proto.ExtData.has_act_sky_book(extObj))
            ReadCanAwardAndAward(Proto.ExtData.get_act_sky_book(extObj), skyBookVal);
    }

    public void ReadStarPostVal(IntPtr extObj)
    {
        if (Proto.ExtData.has_star_point_data(extObj))
            ReadCanAwardAndAward(Proto.ExtData.get_star_point_data(extObj), starPostVal);
    }

    public void ReadWingVal(IntPtr extObj)
    {
        if (Proto.ExtData.has_wing_feed_back_data(extObj))
            ReadCanAwardAndAward(Proto.ExtData.get_wing_feed_back_data(extObj), wingVal);
    }

    public void ReadConsumeIngot(IntPtr extObj)
    {
        if (!Proto.ExtData.has_tl_pay_amount_data(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_tl_pay_amount_data(extObj);
        // The flags sit one level deeper, inside a TLPayAmountData. The N1 variant below reads
        // them the same way into its own mask.
        consumeIngotFlag.Read(Proto.TLPayAmountData.get_tl_pay_amount_data(ptr));
    }

    public void ReadRechargeAwardN1(IntPtr extObj)
    {
        if (!Proto.ExtData.has_tl_pay_amount_n1_data(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_tl_pay_amount_n1_data(extObj);
        rechargeN1Flag.Read(Proto.TLPayAmountData.get_tl_pay_amount_data(ptr));
    }

    /// <summary>
    /// Only writes finish level and time to the trace log; nothing is stored.
    /// </summary>
    public void ReadAresTower(IntPtr extObj)
    {
        if (!Proto.ExtData.has_mars_tower_data(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_mars_tower_data(extObj);
        LOG.Trace("战神塔 finish_level={0} use_time={1}", Proto.MarsTowerData.get_finish_level(ptr), Proto.MarsTowerData.get_use_time(ptr));
    }

    public void ReadTLLoginGift(IntPtr extObj)
    {
        if (Proto.ExtData.has_login_gift(extObj))
            ReadLoginGift(Proto.ExtData.get_login_gift(extObj));
    }

    public void ReadMonthCard(IntPtr extObj)
    {
        // Reset first, so a login without the month_card section counts as not awarded.
        monthCardAwarded = false;
        if (!Proto.ExtData.has_month_card(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_month_card(extObj);
        // Counts as awarded only when the array has at least one value and the first value is
        // nonzero. For example, [] gives false, [0] gives false and [1] gives true.
        monthCardAwarded = Proto.IntArray.value_size(ptr) > 0 && Proto.IntArray.get_value(ptr, 0) != 0;
    }

    public void ReadLevelFundAward(IntPtr extObj)
    {
        if (Proto.ExtData.has_level_fund(extObj))
            levelFundFlag.Read(Proto.ExtData.get_level_fund(extObj));
    }

    /// <summary>
    /// Like ReadAresTower, this only traces the values.
    /// </summary>
    public void ReadRoomEscape(IntPtr extObj)
    {
        if (!Proto.ExtData.has_room_escape_data(extObj))
            return;
        IntPtr ptr = Proto.ExtData.get_room_escape_data(extObj);
        LOG.Trace("密室脱险 finish_level={0} total_use_time={1}", Proto.RoomEscapeData.get_finish_level(ptr), Proto.RoomEscapeData.get_total_use_time(ptr));
    }

    /// <summary>
    /// Writes into the static freeTreasureData. Unlike OnFreeTreasure, it raises no event here.
    /// </summary>
    public void ReadFreeTreasureExt(IntPtr extObj)
    {
        if (Proto.ExtData.has_free_treasure_data(extObj))
            freeTreasureData.SyncUpdateData(Proto.ExtData.get_free_treasure_data(extObj));
    }

    // IntArray: [0]可领取的档位标记 [1]已领取的档位标记
    static void ReadCanAwardAndAward(IntPtr ptr, int[] val)
    {
        // Copies up to val.Length values and fills the remaining slots with 0. For example, one
        // value 6 read into a two-slot array gives [6, 0], so no tier counts as claimed.
        int size = Proto.IntArray.value_size(ptr);
        for (int i = 0; i < val.Length; i++)
        {
            val[i] = i < size ? Proto.IntArray.get_value(ptr, i) : 0;
        }
    }

    // IntArray: [0]活动第几天 [1]已领取的天数标记
    void ReadLoginGift(IntPtr ptr)
    {
        int size = Proto.IntArray.value_size(ptr);
        // An empty array gives day 0.
        loginGiftCurDay = size > 0 ? Proto.IntArray.get_value(ptr, 0) : 0;
        // The flags are reset before they are refilled, so any day missing from the new word reads
        // as not received.
        loginGiftFlag.Reset();
        // Bit day - 1 of value 1 becomes flag day. For example, value 5 (binary 101) sets days 1
        // and 3 and leaves the rest cleared. With fewer than two values the loop does not run, and
        // all days stay cleared.
        for (int day = 1; day <= BitMask.INT_BIT_SIZE && size > 1; day++)
        {
            loginGiftFlag.Set(day, (Proto.IntArray.get_value(ptr, 1) & (1 << (day - 1))) != 0);
        }
    }

    void ReadTerritoryInfoList(IntPtr list)
    {
        // Each name is overwritten only when the list carries it; a missing name keeps the earlier
        // value.
        if (Proto.C2SActivity.GroupTerritory.TerritoryInfoList.has_first_group_name(list))
            TerritoryGroupName = Proto.C2SActivity.GroupTerritory.TerritoryInfoList.get_first_group_name(list);
        if (Proto.C2SActivity.GroupTerritory.TerritoryInfoList.has_first_player_name(list))
            TerritoryPlayerName = Proto.C2SActivity.GroupTerritory.TerritoryInfoList.get_first_player_name(list);
    }
    #endregion

    #region 服务器活动消息
    /// <summary>
    /// Tests each known section of one message in a fixed order and handles every one that is
    /// present. A message carrying several sections therefore updates each of them and raises each
    /// matching event, in the order tested here.
    /// </summary>
    public void OnActivity(IntPtr ptr)
    {
        if (Proto.C2SActivity.has_mazefindgem(ptr))
            OnMazeFindGem(Proto.C2SActivity.get_mazefindgem(ptr));
        if (Proto.C2SActivity.has_question(ptr))
            OnQuestion(Proto.C2SActivity.get_question(ptr));
        if (Proto.C2SActivity.has_lucky_wheel(ptr))
            OnLuckyWheel(Proto.C2SActivity.get_lucky_wheel(ptr));
        if (Proto.C2SActivity.has_luck_redenvelope(ptr))
            MainPlayer.Instance.OnLuckRedEnvelopeResp(Proto.C2SActivity.get_luck_redenvelope(ptr));
        if (Proto.C2SActivity.has_offline_arena(ptr))
            OnOfflineArena(Proto.C2SActivity.get_offline_arena(ptr));
        // The finished value is passed on only when elite_dungeon carries it. The section on its
        // own does nothing.
        if (Proto.C2SActivity.has_elite_dungeon(ptr) && Proto.C2SActivity.EliteDungeon.has_finished(Proto.C2SActivity.get_elite_dungeon(ptr)))
            MainPlayer.Instance.SyncEliteChallege(Proto.C2SActivity.EliteDungeon.get_finished(Proto.C2SActivity.get_elite_dungeon(ptr)));
        if (Proto.C2SActivity.has_online_arena_match_result(ptr))
            OnBattleFieldMatch(Proto.C2SActivity.get_online_arena_match_result(ptr));
        if (Proto.C2SActivity.has_group_territory(ptr))
            OnGroupTerritory(Proto.C2SActivity.get_group_territory(ptr));
        if (Proto.C2SActivity.has_free_treasure(ptr))
            OnFreeTreasure(Proto.C2SActivity.get_free_treasure(ptr));
        if (Proto.C2SActivity.has_boat_arrow(ptr))
        {
            IntPtr boat = Proto.C2SActivity.get_boat_arrow(ptr);
            // Only a begin_resp inside boat_arrow raises the event. No other part of that section
            // is read here.
            if (Proto.C2SActivity.BoatArrow.has_begin_resp(boat) && OnStartBorrowArrowEvent != null)
                OnStartBorrowArrowEvent();
        }
        if (Proto.C2SActivity.has_tl_purchase(ptr))
            OnTLPurchase(Proto.C2SActivity.get_tl_purchase(ptr));
        if (Proto.C2SActivity.has_login_gift(ptr))
        {
            // Server login gift data refreshes the day and the flags the same way the ExtData path
            // does, and only then is the callback raised.
            ReadLoginGift(Proto.C2SActivity.get_login_gift(ptr));
            Raise(OnRcvdTLLoginGiftCB);
        }
        if (Proto.C2SActivity.has_monthcard_gift(ptr))
        {
            // The presence of this section alone marks the month card as awarded; its content is
            // not read.
            monthCardAwarded = true;
            Raise(OnEventMonthCardAward);
        }
        // In this and the award sections that follow, the event is raised even when the result
        // part is missing. In that case listeners refresh with the stored flags unchanged.
        if (Proto.C2SActivity.has_level_fund(ptr))
        {
            IntPtr fund = Proto.C2SActivity.get_level_fund(ptr);
            if (Proto.C2SActivity.LevelFund.has_result(fund))
                levelFundFlag.Read(Proto.C2SActivity.LevelFund.get_result(fund));
            Raise(OnEventLevelFundAward);
        }
        if (Proto.C2SActivity.has_tl_pay_amount(ptr))
        {
            IntPtr pay = Proto.C2SActivity.get_tl_pay_amount(ptr);
            // The pay-amount flags arrive as index/flag pairs and are set one by one through
            // ReadFlagInfo. Tiers that are not listed keep their earlier flags.
            if (Proto.C2SActivity.TLPayAmount.has_flag_info(pay))
                ReadFlagInfo(Proto.C2SActivity.TLPayAmount.get_flag_info(pay), consumeIngotFlag);
            Raise(OnEventConsumeIngotAward);
        }
        if (Proto.C2SActivity.has_tl_pay_amount_n1(ptr))
        {
            IntPtr pay = Proto.C2SActivity.get_tl_pay_amount_n1(ptr);
            if (Proto.C2SActivity.TLPayAmountN1.has_flag_info(pay))
                ReadFlagInfo(Proto.C2SActivity.TLPayAmountN1.get_flag_info(pay), rechargeN1Flag);
            Raise(OnEventRechargeAwardN1);
        }
        // These five sections share the LimitTimeCommon layout. OnLimitTimeCommon reads the result
        // into the given mask and then raises the given event.
        if (Proto.C2SActivity.has_soul_level_up(ptr))
            OnLimitTimeCommon(Proto.C2SActivity.get_soul_level_up(ptr), soulLevelUpFlag, OnEventSoulLevelupAward);
        if (Proto.C2SActivity.has_fitht_val(ptr))
            OnLimitTimeCommon(Proto.C2SActivity.get_fitht_val(ptr), fightValFlag, OnEventFightValAward);
        if (Proto.C2SActivity.has_equipment_val(ptr))
            OnLimitTimeCommon(Proto.C2SActivity.get_equipment_val(ptr), equipValFlag, OnEventEquipValAward);
        if (Proto.C2SActivity.has_horse_feedback(ptr))
            OnLimitTimeCommon(Proto.C2SActivity.get_horse_feedback(ptr), horseTrainFlag, OnEventHorseTrainAward);
        if (Proto.C2SActivity.has_new_levelup(ptr))
            OnLimitTimeCommon(Proto.C2SActivity.get_new_levelup(ptr), lvUpFlag, OnEventTLLvUpAward);
        if (Proto.C2SActivity.has_sky_book(ptr))
        {
            IntPtr book = Proto.C2SActivity.get_sky_book(ptr);
            // Sky book reads its data part, while star point and wing below read a LimitTimeCommon
            // result. All three go into two-word arrays rather than masks.
            if (Proto.C2SActivity.SkyBook.has_data(book))
                ReadCanAwardAndAward(Proto.C2SActivity.SkyBook.get_data(book), skyBookVal);
            Raise(OnEventSkyBookValAward);
        }
        if (Proto.C2SActivity.has_star_point(ptr))
        {
            IntPtr star = Proto.C2SActivity.get_star_point(ptr);
            if (Proto.C2SActivity.LimitTimeCommon.has_result(star))
                ReadCanAwardAndAward(Proto.C2SActivity.LimitTimeCommon.get_result(star), starPostVal);
            Raise(OnEventStarPostValAward);
        }
        if (Proto.C2SActivity.has_wing_feed_back(ptr))
        {
            IntPtr wing = Proto.C2SActivity.get_wing_feed_back(ptr);
            if (Proto.C2SActivity.LimitTimeCommon.has_result(wing))
                ReadCanAwardAndAward(Proto.C2SActivity.LimitTimeCommon.get_result(wing), wingVal);
            Raise(OnEventWingValAward);
        }
        // These two handlers receive the whole message pointer, not just the section.
        if (Proto.C2SActivity.has_soul_temple(ptr))
            MainPlayer.Instance.OnHandleSoulTemple(ptr);
        if (Proto.C2SActivity.has_bless_temple(ptr))
            MainPlayer.Instance.OnHandleBlessTemple(ptr);
        if (Proto.C2SActivity.has_cost_amount(ptr))
            MainPlayer.Instance.OnHandleConstAmount(Proto.C2SActivity.get_cost_amount(ptr));
    }

    /// <summary>
    /// Null check shared by the argument-less events. Events that take arguments check inline
    /// instead.
    /// </summary>
    static void Raise(Action action)
    {
        if (action != null)
            action();
    }

    /// <summary>
    /// Raises the action after the optional read, so the event fires with or without a result.
    /// </summary>
    void OnLimitTimeCommon(IntPtr ptr, BitMask flag, Action action)
    {
        if (Proto.C2SActivity.LimitTimeCommon.has_result(ptr))
            flag.Read(Proto.C2SActivity.LimitTimeCommon.get_result(ptr));
        Raise(action);
    }

    /// <summary>
    /// Entry i holds a tier index starting at 0 and its flag. The index is shifted by one to match
    /// the masks' numbering; for example, index 2 with flag true sets flag 3.
    /// </summary>
    static void ReadFlagInfo(IntPtr flagInfo, BitMask flag)
    {
        int size = Proto.C2SActivity.CostAmount.FlagInfo.flag_size(flagInfo);
        for (int i = 0; i < size; i++)
        {
            int index = Proto.C2SActivity.CostAmount.FlagInfo.get_index(flagInfo, i);
            flag.Set(index + 1, Proto.C2SActivity.CostAmount.FlagInfo.get_flag(flagInfo, i));
        }
    }

    void OnMazeFindGem(IntPtr ptr)
    {
        if (!Proto.C2SActivity.MazeFindGem.has_info(ptr))
            return;
        IntPtr info = Proto.C2SActivity.MazeFindGem.get_info(ptr);
        int step = Proto.C2SActivity.MazeFindGem.Info.get_step(info);
        int oldPos = MainPlayer.Instance.MazePosIndex;
        // The position advances by step and wraps at 14. For example, old position 12 with step 5
        // gives (12 + 5) % 14 = 3. Listeners receive the old position and the step, not the new
        // position.
        MainPlayer.Instance.MazePosIndex = (oldPos + step) % 14;
        int payCount = Proto.C2SActivity.MazeFindGem.Info.get_payreward_count(info);
        // Compared before the stored count is overwritten. The result is what
        // OnMazeFindGemChangeEvent receives.
        bool payChanged = payCount != MainPlayer.Instance.MazePayRewardCount;
        MainPlayer.Instance.MazePayRewardCount = payCount;
        if (OnMazeFindGemEvent != null)
            OnMazeFindGemEvent(oldPos, step);
        if (OnMazeFindGemChangeEvent != null)
            OnMazeFindGemChangeEvent(payChanged);
    }

    /// <summary>
    /// A single message may carry any of the four parts below; each part present is handled in
    /// turn.
    /// </summary>
    void OnQuestion(IntPtr ptr)
    {
        if (Proto.C2SActivity.Question.has_question_resp(ptr))
        {
            int refid = Proto.Index.get_index(Proto.C2SActivity.Question.get_question_resp(ptr));
            MainPlayer.Instance.QuestionCurRefid = refid;
            if (OnQuestionRequest != null)
                OnQuestionRequest(refid);
        }
        if (Proto.C2SActivity.Question.has_begin_question_resp(ptr))
        {
            IntPtr answer = Proto.C2SActivity.Question.get_begin_question_resp(ptr);
            int refid = Proto.C2SActivity.Question.Answer.get_question_refid(answer);
            int answerIndex = Proto.C2SActivity.Question.Answer.get_answer_index(answer);
            // 元宝答题(100)算答对
            bool is_right = MainPlayer.Instance.QuestionAnswerId == answerIndex || MainPlayer.Instance.QuestionAnswerId == 100;
            // Every answer adds to the total count. A right answer also adds to the right count
            // and extends the streak, while a wrong one resets the streak to 0 and leaves the
            // right count as it was.
            MainPlayer.Instance.QuestionCurCount++;
            if (is_right)
            {
                MainPlayer.Instance.QuestionRightCount++;
                MainPlayer.Instance.QuestionContiuneCount++;
            }
            else
            {
                MainPlayer.Instance.QuestionContiuneCount = 0;
            }
            // These totals are replaced by the server's values, not added to.
            MainPlayer.Instance.QuestionCumExp = Proto.C2SActivity.Question.Answer.get_total_exp(answer);
            MainPlayer.Instance.QuestionCumMoney = Proto.C2SActivity.Question.Answer.get_total_money(answer);
            if (OnQuestionAnswerResult != null)
                OnQuestionAnswerResult(refid, answerIndex, is_right);
        }
        if (Proto.C2SActivity.Question.has_final_score_resp(ptr))
        {
            IntPtr score = Proto.C2SActivity.Question.get_final_score_resp(ptr);
            if (OnQuestionResultPrompt != null)
                OnQuestionResultPrompt(Proto.C2SActivity.Question.FinalScore.get_player_name(score), Proto.C2SActivity.Question.FinalScore.get_count(score));
        }
        if (Proto.C2SActivity.Question.has_day_change_resp(ptr))
        {
            int flag = Proto.Index.get_index(Proto.C2SActivity.Question.get_day_change_resp(ptr));
            // The player's question state is cleared before listeners are told about the day
            // change.
            MainPlayer.Instance.QuestionClear();
            if (OnQuestionDayChange != null)
                OnQuestionDayChange(flag);
        }
    }

    void OnLuckyWheel(IntPtr ptr)
    {
        if (Proto.C2SActivity.LuckyWheel.has_rank_data(ptr))
        {
            IntPtr rank = Proto.C2SActivity.LuckyWheel.get_rank_data(ptr);
            LuckyWheelScore = Proto.C2SActivity.LuckyWheel.RankData.get_score(rank);
            // The list is rebuilt from scratch, in rank_info order.
            LuckyWheelListData.Clear();
            IntPtr list = Proto.C2SActivity.LuckyWheel.RankData.get_rank_list(rank);
            int size = Proto.LuckyWheelRankList.rank_info_size(list);
            for (int i = 0; i < size; i++)
            {
                LuckyWheelListData.Add(LuckyWheelPlayerData.CreateFromProto(Proto.LuckyWheelRankList.get_rank_info(list, i)));
            }
            Raise(OnEventLuckyWheelData);
        }
        if (Proto.C2SActivity.LuckyWheel.has_award_index(ptr))
        {
            LuckyWheelAwardIndex = Proto.C2SActivity.LuckyWheel.get_award_index(ptr);
            Raise(OnEventLuckyWheelAwardIndex);
        }
    }

    void OnOfflineArena(IntPtr ptr)
    {
        if (Proto.C2SActivity.OfflineArenaMsg.has_info(ptr))
        {
            IntPtr info = Proto.C2SActivity.OfflineArenaMsg.get_info(ptr);
            // The rank, the match list and the records are all replaced together, before
            // OnOfflineArenaInfoResult fires.
            mOfflineArenaData.rank = Proto.C2SActivity.OfflineArenaMsg.Details.get_rank(info);
            ReadArenaPlayers(info, mOfflineArenaMatchData);
            mOfflineArenaRecords.Clear();
            for (int i = 0; i < Proto.C2SActivity.OfflineArenaMsg.Details.records_size(info); i++)
            {
                IntPtr r = Proto.C2SActivity.OfflineArenaMsg.Details.get_records(info, i);
                mOfflineArenaRecords.Add(new OfflineArenaRecord { Name = Proto.OfflineArena.FightRecord.get_name(r), Rank_change = Proto.OfflineArena.FightRecord.get_rank_change(r),
                    success = Proto.OfflineArena.FightRecord.get_win(r), active = Proto.OfflineArena.FightRecord.get_active(r) });
            }
            Raise(OnOfflineArenaInfoResult);
        }
        if (Proto.C2SActivity.OfflineArenaMsg.has_top_rank(ptr))
        {
            // The top rank list replaces the stored rank data completely.
            ReadArenaPlayers(Proto.C2SActivity.OfflineArenaMsg.get_top_rank(ptr), mOfflineArenaRankData);
            Raise(OnOfflineArenaRankResult);
        }
    }

    /// <summary>
    /// Clears the target list and fills it in rank_list order. It serves both the match list and
    /// the top rank list, which share the Details layout.
    /// </summary>
    static void ReadArenaPlayers(IntPtr details, List<OfflineArenaPlayerData> list)
    {
        list.Clear();
        int size = Proto.C2SActivity.OfflineArenaMsg.Details.rank_list_size(details);
        for (int i = 0; i < size; i++)
        {
            IntPtr p = Proto.C2SActivity.OfflineArenaMsg.Details.get_rank_list(details, i);
            OfflineArenaPlayerData data = new OfflineArenaPlayerData();
            data.Sn = Proto.OfflineArena.RankInfo.get_sn(p);
            data.rank = Proto.OfflineArena.RankInfo.get_rank(p);
            data.Name = Proto.OfflineArena.RankInfo.get_name(p);
            data.Occupation = Proto.OfflineArena.RankInfo.get_occupation(p);
            data.Level = Proto.OfflineArena.RankInfo.get_level(p);
            data.FightValue = Proto.OfflineArena.RankInfo.get_fight_value(p);
            list.Add(data);
        }
    }

    void OnBattleFieldMatch(IntPtr ptr)
    {
        bool success = Proto.C2SActivity.MatchResult.get_success(ptr);
        // The opponent fields are written only on success. On failure the previous opponent's
        // values stay, and listeners receive false.
        if (success)
        {
            mBattleFieldMatchData.Sn = Proto.C2SActivity.MatchResult.get_sn(ptr);
            mBattleFieldMatchData.Name = Proto.C2SActivity.MatchResult.get_name(ptr);
            mBattleFieldMatchData.Camp = Proto.C2SActivity.MatchResult.get_camp(ptr);
            mBattleFieldMatchData.Occupation = Proto.C2SActivity.MatchResult.get_occupation(ptr);
            mBattleFieldMatchData.Level = Proto.C2SActivity.MatchResult.get_level(ptr);
            mBattleFieldMatchData.FightValue = Proto.C2SActivity.MatchResult.get_fight_value(ptr);
            mBattleFieldMatchData.TotalCount = Proto.C2SActivity.MatchResult.get_total_count(ptr);
            mBattleFieldMatchData.WinCount = Proto.C2SActivity.MatchResult.get_win_count(ptr);
        }
        if (OnMatchResult != null)
            OnMatchResult(success);
    }

    void OnGroupTerritory(IntPtr ptr)
    {
        if (Proto.C2SActivity.GroupTerritory.has_result(ptr))
        {
            IntPtr result = Proto.C2SActivity.GroupTerritory.get_result(ptr);
            // A result overwrites the rank and both occupying names. Territory names come only
            // from terrs_info_resp.
            TerritoryRank = Proto.C2SActivity.GroupTerritory.ActResult.get_rank(result);
            OccupyGroupName = Proto.C2SActivity.GroupTerritory.ActResult.get_group_name(result);
            OccupyGroupLeaderName = Proto.C2SActivity.GroupTerritory.ActResult.get_group_leader(result);
        }
        if (Proto.C2SActivity.GroupTerritory.has_terrs_info_resp(ptr))
        {
            ReadTerritoryInfoList(Proto.C2SActivity.GroupTerritory.get_terrs_info_resp(ptr));
            Raise(OnGroupTerritoryInfo);
        }
    }

    void OnFreeTreasure(IntPtr ptr)
    {
        if (Proto.C2SActivity.FreeTreasure.has_update(ptr))
        {
            freeTreasureData.SyncUpdateData(Proto.C2SActivity.FreeTreasure.get_update(ptr));
            if (OnFreeTreasureUpdateData != null)
                OnFreeTreasureUpdateData(freeTreasureData);
        }
        // Syncing the rank list raises no event.
        if (Proto.C2SActivity.FreeTreasure.has_load_rank_list(ptr))
            freeTreasureData.SyncRankInfo(Proto.C2SActivity.FreeTreasure.get_load_rank_list(ptr));
    }

    void OnTLPurchase(IntPtr ptr)
    {
        if (!Proto.C2SActivity.TLPurchase.has_data(ptr))
            return;
        IntPtr p = Proto.C2SActivity.TLPurchase.get_data(ptr);
        TLPurchaseData data = new TLPurchaseData(Proto.Purchase.get_index(p), Proto.Purchase.get_count(p));
        // Any entry with the same index is replaced, so the list holds at most one entry per
        // index. For example, receiving index 3 twice keeps only the second entry.
        tlPurchaseList.RemoveAll(d => d.index == data.index);
        tlPurchaseList.Add(data);
        if (OnTLPurchaseData != null)
            OnTLPurchaseData(data);
    }
    #endregion

    #region 请求
    /// <summary>
    /// Each request builds a packet, sends it and disposes it at the end of the using block. The
    /// reply, if any, comes back through OnActivity.
    /// </summary>
    public void RequestLuckyWheelInfo()
    {
        using (var msg = new MsgPacket.LuckyWheelDataRequest())
        {
            msg.Send();
        }
    }

    public void RequestLuckyWheelAwardIndex()
    {
        using (var msg = new MsgPacket.LuckyWheelAwardIndexRequest())
        {
            msg.Send();
        }
    }

    public void RequestLuckyWheelAward()
    {
        using (var msg = new MsgPacket.LuckyWheelAwardRequest())
        {
            msg.Send();
        }
    }

    public void ReqMonthCardAward()
    {
        // Nothing is sent once the month card is marked as awarded, whether that mark came from
        // ExtData or from a monthcard_gift section.
        if (monthCardAwarded)
            return;
        using (var msg = new MsgPacket.MonthCardGiftMsg())
        {
            msg.Send();
        }
    }

    public void MonthCardPresented(int sn)
    {
        using (var msg = new MsgPacket.MonthCardPresentedMsg())
        {
            // The target is set before Send, so the packet goes out carrying the target sn.
            msg.SetTargetSn(sn);
            msg.Send();
        }
    }
    #endregion

    #region 状态
    public void ResetProvender()
    {
        ProvId = 0;
        CompleteTime = 0;
        ProvenderCDTime = 0;
    }

    public void ClearOfflineArenaRankData()
    {
        mOfflineArenaRankData.Clear();
    }

    public void ClearContestRankData()
    {
        mContestRankData.Clear();
    }

    /// <summary>
    /// True only for schema types read by ReadRidingAlone at the last login.
    /// </summary>
    public bool CanEnterDungeon(int schemaType)
    {
        return ridingSchemaTypes.Contains(schemaType);
    }

    public bool IsLevelGiftAwarded(int level)
    {
        return levelGiftAwarded.Contains(level);
    }

    /// <summary>
    /// Adds the level at most once. The next ReadLevelUpGift replaces the whole list.
    /// </summary>
    public void SetLevelGiftAwarded(int level)
    {
        if (!levelGiftAwarded.Contains(level))
            levelGiftAwarded.Add(level);
    }

    /// <summary>
    /// These take the tier number starting at 1 that was used when the masks were filled.
    /// </summary>
    public bool IsSoulLevelupAward(int index) { return soulLevelUpFlag.IsSet(index); }
    public bool IsFightValAward(int index) { return fightValFlag.IsSet(index); }
    public bool IsEquipValAward(int index) { return equipValFlag.IsSet(index); }
    public bool IsHorseTrainAward(int index) { return horseTrainFlag.IsSet(index); }
    public bool IsLvUpAward(int index) { return lvUpFlag.IsSet(index); }
    public bool IsLevelFundAward(int index) { return levelFundFlag.IsSet(index); }

    /// <summary>
    /// Two-word queries test bits starting at 0. For example, skyBookVal[0] = 6 (binary 110) makes
    /// indices 1 and 2 claimable, but not index 0.
    /// </summary>
    public bool IsSkyBookValCanAward(int index) { return (skyBookVal[0] & (1 << index)) != 0; }
    public bool IsSkyBookValAward(int index) { return (skyBookVal[1] & (1 << index)) != 0; }
    public bool IsStarPostValCanAward(int index) { return (starPostVal[0] & (1 << index)) != 0; }
    public bool IsStarPostValAward(int index) { return (starPostVal[1] & (1 << index)) != 0; }
    public bool IsWingValCanAward(int index) { return (wingVal[0] & (1 << index)) != 0; }
    public bool IsWingValAward(int index) { return (wingVal[1] & (1 << index)) != 0; }

    public bool IsMonthCardAwarded()
    {
        return monthCardAwarded;
    }

    public int GetLoginGiftCurDay()
    {
        return loginGiftCurDay;
    }

    /// <summary>
    /// The checks run in order, so a received day wins over everything else. For example, with
    /// current day 3: day 3 not set is CAN_RECEIVE, day 2 not set is TIME_OUT, and day 5 is
    /// NOT_OPEN.
    /// </summary>
    public LTAwardStatus GetLoginGiftStatus(int day)
    {
        if (loginGiftFlag.IsSet(day))
            return LTAwardStatus.RECEIVED;
        if (day == loginGiftCurDay)
            return LTAwardStatus.CAN_RECEIVE;
        if (day < loginGiftCurDay)
            return LTAwardStatus.TIME_OUT;
        return LTAwardStatus.NOT_OPEN;
    }

    public bool TLPurchaseCanPurchase()
    {
        // True when at least one stored entry has remain above 0. An empty list gives false.
        return tlPurchaseList.Exists(d => d.remain > 0);
    }

    /// <summary>
    /// 是否显示等级基金图标: 没买过显示购买, 买了还有没领完的奖励
    /// </summary>
    public bool IsShowLevelFundIcon
    {
        get
        {
            // Without level fund config, the icon is hidden. If the player has not bought a fund
            // (type 0), the icon shows. Otherwise it shows while any tier is unclaimed, whatever
            // the player's level.
            if (MiscLevelFundProxy.levelfundinfo == null)
                return false;
            if (MainPlayer.Instance.levelFundType == 0)
                return true;
            LevelFundInfo info = MiscLevelFundProxy.currentLevelFundInfo;
            if (info == null)
                return false;
            for (int i = 0; i < info.levelFundItemInfo.Length; i++)
            {
                if (!IsLevelFundAward(i + 1))
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Unlike IsShowLevelFundIcon, this also requires each tier's level to be reached. For example,
    /// with tiers at levels 10, 20 and 30, player level 25 and only flag 1 set, tier 2 gives true.
    /// </summary>
    public bool HasLevelFundAward()
    {
        if (MiscLevelFundProxy.levelfundinfo == null || MainPlayer.Instance.levelFundType == 0)
            return false;
        LevelFundInfo info = MiscLevelFundProxy.currentLevelFundInfo;
        if (info == null)
            return false;
        for (int i = 0; i < info.levelFundItemInfo.Length; i++)
        {
            if (info.levelFundItemInfo[i].level <= MainPlayer.Instance.Level && !IsLevelFundAward(i + 1))
                return true;
        }
        return false;
    }

    // 限时充值元宝
    public bool HasConsumeIngot()
    {
        return Global.config.tl_pay_amount != null && Global.config.tl_pay_amount.config != null;
    }

    public bool HasConsumeIngotAward()
    {
        if (!HasConsumeIngot())
            return false;
        // For example, with accumulated pay 500, tier values 100, 300 and 1000, and flag 1 set,
        // tier 2 (300) is reached and unclaimed, so the result is true.
        TLPayAmountConfig[] configs = Global.config.tl_pay_amount.config;
        for (int i = 0; i < configs.Length; i++)
        {
            if (MainPlayer.Instance.TLAccumulatePay >= configs[i].value && !consumeIngotFlag.IsSet(i + 1))
                return true;
        }
        return false;
    }

    // 限时充值元宝N选1
    public bool HasRechargeN1()
    {
        return Global.config.tl_pay_amount_n1 != null && Global.config.tl_pay_amount_n1.config != null;
    }

    public bool HasRechargeAwardN1()
    {
        if (!HasRechargeN1())
            return false;
        TLPayAmountConfig[] configs = Global.config.tl_pay_amount_n1.config;
        for (int i = 0; i < configs.Length; i++)
        {
            // The config position i is passed as the index; GetRechargeAwardStatusN1 adds 1
            // itself.
            if (GetRechargeAwardStatusN1(i, configs[i].value) == ChargeAwardStatus.CAN_RECEIVE)
                return true;
        }
        return false;
    }

    public ChargeAwardStatus GetRechargeAwardStatusN1(int index, int amount)
    {
        // The amount is checked first, so a tier below the total reports NOT_CHARGE_ENOUGH even if
        // its flag is set.
        if (MainPlayer.Instance.TLAccumulatePayN1 < amount)
            return ChargeAwardStatus.NOT_CHARGE_ENOUGH;
        if (rechargeN1Flag.IsSet(index + 1))
            return ChargeAwardStatus.RECEIVED;
        return ChargeAwardStatus.CAN_RECEIVE;
    }
    #endregion
}
