/*
 * Unpacks the player's extended data from a native protocol handle into feature state on
 * MainPlayer and ActivityData. It also implements several player features: health bottles, soul
 * and bless temple draws, maze treasure rewards, quiz progress, map-object pickups,
 * cost-confirmation dialogs, elite dungeon one-key wipes and current-quest bookkeeping.
 * ReadExtData passes one ext-data handle to many per-feature readers, and a few values are copied
 * inline. Outgoing requests build a MsgPacket inside a using block, set its fields and call Send.
 * Server quest notifications update currentQuestList_ and then report through RaiseQuestEvent,
 * most of them via OnQuestStatusChangeEvent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Constants;
using Rennolia.Game;
using UnityEngine;
using System.Collections;

internal partial class MainPlayer : ClientRole
{
    /// <summary>
    /// Hands the same ext-data handle to each reader in turn. Every reader pulls its own
    /// sub-message and overwrites the matching fields, so calling this again refreshes all of them.
    /// The readers defined in this part (hp bottle, maze, question, pray, country, elite) replace
    /// values in place. ReadQuestionAll and the country readers skip anything the message does not
    /// carry, so those fields keep their earlier values.
    /// </summary>
    private void ReadExtData(System.IntPtr extObj)
    {
        ShortCutReadAll(extObj);

        CDReadAll(extObj);

        ReadStoryDungeonData(extObj);

        SignInReadAll(extObj);

        OfflineDataReadAll(extObj);

        ActiveRead(extObj);

        ReadHpBottle(extObj);

        ActivityData.Instance.ReadBattleField(extObj);

        ActivityData.Instance.ReadRidingAlone(extObj);

        ActivityData.Instance.ReadLevelUpGift(extObj);

        ReadMazeAll(extObj);

        GuidFlagReadAll(extObj);

        TitleReadAll(extObj);

        VipRead(extObj);

        DeployReadAll(extObj);

        SkyBookRead(extObj);

        ReadQuestionAll(extObj);

        LevelGiftReadAll(extObj);

        EnterCountReadAll(extObj);

        ReadOfflineArena(extObj);

        ReadGroupExtData(extObj);

        ReadPrayDataAll(extObj);

        ReadGroupGodFeteData(extObj);

        OpenServerGiftReadAll(extObj);

        // 家族
        ReadPlExtDataGroupTreeData(extObj);

        ActivityData.Instance.ReadGroupTerritoryExtData(extObj);

        // 充值--->可领取的奖励
        ReadChargeAwards(extObj);

        ReadFirstPay(extObj);

        ReadVipTLAward(extObj);

        ReadConsumeAwards(extObj);
        ReadSinglePayData(extObj);

        ReadTLPayBackAmount(extObj);

        ActivityData.Instance.ReadOnlineGift(extObj);

        ActivityData.Instance.ReadSoulLevelUp(extObj);

        ActivityData.Instance.ReadFightVal(extObj);

        ActivityData.Instance.ReadLvUp(extObj);

        ActivityData.Instance.ReadHorseTrain(extObj);

        ActivityData.Instance.ReadEquipVal(extObj);

        ActivityData.Instance.ReadSkyBookVal(extObj);

        ActivityData.Instance.ReadStarPostVal(extObj);

        ActivityData.Instance.ReadWingVal(extObj);

        ActivityData.Instance.ReadConsumeIngot(extObj);

        ActivityData.Instance.ReadRechargeAwardN1(extObj);

        ActivityData.Instance.ReadAresTower(extObj);

        ActivityData.Instance.ReadTLLoginGift(extObj);

        ActivityData.Instance.ReadMonthCard(extObj);
        
        ActivityData.Instance.ReadLevelFundAward(extObj);

        //密室脱险
        ActivityData.Instance.ReadRoomEscape(extObj);

        ActivityData.Instance.ReadFreeTreasureExt(extObj);

        ReadMonthSign(extObj);

        // The sword pool comes back as a nested message handle, and only its level is kept, on
        // ActivityData.
        IntPtr sword_pool = Proto.ExtData.get_sword_pool(extObj);
        ActivityData.Instance.mSwordPool = Proto.SwordPoolData.get_sword_pool_level(sword_pool);

        TLPayBackIntegral = Proto.ExtData.get_tl_payback_integral_data(extObj);

        HorseRead(extObj);

        // Stored as a bit mask, one bit per soul temple slot, which IsSetFirstSoulTemplateFlag
        // tests.
        FirstSoulTemplate = Proto.ExtData.get_first_soul_temple(extObj);

        ReadMysteryshopPersionalLimit(extObj);

        ReadRecharge(extObj);

        ReadGodWeapon(extObj);

        // 国战相关
        ReadCountryWar(extObj);

        ReadCountryMelee(extObj);

        ReadCountry(extObj);

        ReadCrossBattle(extObj);

        AchieveRead(extObj);

        ReadEliteChallege(extObj);
        //限时爆爆龙
        ReadLuckRedEnvelopeEx(extObj);

        toySelect = Proto.ExtData.get_toy_select(extObj);

        // A bit mask like FirstSoulTemplate, tested by IsSetFirstBlessTemplateFlag.
        FirstBlessTemplate = Proto.ExtData.get_first_bless_temple(extObj);

    }

    /// <summary>
    /// The setter raises OnEvent_AutoFight on every assignment, even when the value does not
    /// change. This differs from IsAutoPathFinding.
    /// </summary>
    public bool IsAutoFighting
    {
        get { return IsAutoFighting_; }
        set
        {
            IsAutoFighting_ = value;
            if (OnEvent_AutoFight != null)
            {
                OnEvent_AutoFight(value);
            }
        }
    }

    /// <summary>
    /// Raises OnEvent_AutoPath only when the value actually changes, so repeated assignments of the
    /// same value stay silent.
    /// </summary>
    public bool IsAutoPathFinding
    {
        get { return IsAutoPathFinding_; }
        set
        {
            if (IsAutoPathFinding_ != value)
            {
                IsAutoPathFinding_ = value;
                if (OnEvent_AutoPath != null)
                {
                    OnEvent_AutoPath(value);
                }
            }
        }
    }

    public void ReadHpBottle(IntPtr obj)
    {
        // Replaces HpBottle with the server value. It is refreshed only when this reader runs
        // again.
        HpBottle = Proto.ExtData.get_hp_bottle(obj);
    }

    /// <summary>
    /// Sends a request with no fields. HpBottle is not changed locally and changes only when the
    /// server's data is read back.
    /// </summary>
    public void UseHpBottle()
    {
        using (MsgPacket.UseHpBottle msg = new MsgPacket.UseHpBottle())
        {
            msg.Send();
        }
    }

    /// <summary>
    /// Passes suit to the packet unchanged. No range check is made on the client.
    /// </summary>
    public void BuyHpBottle(int suit)
    {
        using (MsgPacket.BuyHpBottle msg = new MsgPacket.BuyHpBottle())
        {
            msg.SetSuil(suit);
            msg.Send();
        }
    }

    /// <summary>
    /// Asks the server for the soul temple state. The answer is handled elsewhere, not in this
    /// method.
    /// </summary>
    public void RequestPlayerMsg()
    {
        using (MsgPacket.SoulTempleMsg msg = new MsgPacket.SoulTempleMsg())
        {
            msg.RequestPlayerMsg();
            msg.Send();
        }
    }

    /// <summary>
    /// Requests a draw at the given temple slot. Newly obtained items come back through
    /// OnHandleSoulTemple.
    /// </summary>
    public void ExtractSoul(int index)
    {
        using (MsgPacket.SoulTempleMsg msg = new MsgPacket.SoulTempleMsg())
        {
            msg.ExtractSoul(index);
            msg.Send();
        }
    }

    /// <summary>
    /// Walks the response handle, then the new-obtain info, then the slot index and item ids. The
    /// id list passed to OnSoulTempleResult is null when the message has no items field, and an
    /// empty list when the field is present but holds no values. Subscribers must handle both
    /// cases.
    /// </summary>
    public void OnHandleSoulTemple(IntPtr ptr)
    {
        IntPtr resp_ptr = Proto.C2SActivity.get_soul_temple(ptr);
        IntPtr info_ptr = Proto.C2SActivity.SoulTemple.get_new_obatin_resp(resp_ptr);
        int index = Proto.C2SActivity.SoulTemple.NewObtainInfo.get_index(info_ptr);

        List<int> new_item_id_list = null;
        bool exist = Proto.C2SActivity.SoulTemple.NewObtainInfo.has_items_id(info_ptr);
        if (exist)
        {
            new_item_id_list = new List<int>();
            IntPtr int_array = Proto.C2SActivity.SoulTemple.NewObtainInfo.get_items_id(info_ptr);
            int count = Proto.IntArray.value_size(int_array);
            for (int i = 0; i < count; ++i)
            {
                int item_id = Proto.IntArray.get_value(int_array, i);
                new_item_id_list.Add(item_id);
            }
        }
        if (OnSoulTempleResult != null)
        {
            OnSoulTempleResult(index, new_item_id_list);
        }
    }

    /// <summary>
    /// Tests bit index of the mask. For example, FirstSoulTemplate = 5 (binary 101) gives true for
    /// indices 0 and 2, and false for 1.
    /// </summary>
    public bool IsSetFirstSoulTemplateFlag(int index)
    {
        if ((FirstSoulTemplate & (1 << index)) != 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Negative assignments are ignored and the previous count is kept. Zero is accepted.
    /// </summary>
    public int MazePayRewardCount
    {
        get { return mazePayRewardCount_; }
        set
        {
            if (value >= 0)
            {
                mazePayRewardCount_ = value;
            }
        }
    }

    public int MazePosIndex
    {
        get;
        set;
    }

    public void ReadMazeAll(IntPtr obj)
    {
        IntPtr ptr = Proto.ExtData.get_mazefindgem_data(obj);
        // The server position is wrapped into 0–13. For example, a position of 17 becomes 3.
        MazePosIndex = Proto.MazeFindGem.get_position(ptr) % 14;
        MazePayRewardCount = Proto.MazeFindGem.get_payreward_count(ptr);

        Debug.Log("迷宫寻宝的位置： == " + MazePosIndex);
    }

    /// <summary>
    /// 是否显示 领取离线经验 图标（可领取或者不可领取都显示）
    /// </summary>
    public bool isShowOnlineAwardIcon
    {
        // Checks run in order: the player must be in a city or border scene, the KuangHuan
        // reference must exist, and the player must meet its MinLevel. After that, the icon shows
        // if either paid or free entries remain.
        get
        {
            if (!World.IsCity() && !World.IsBorder())
            {
                return false;
            }

            ActivityReference ar = Global.activity_mgr.GetReference((int)ActivityID.KuangHuan);
            if (ar == null)
            {
                return false;
            }
            if (Instance.Level < ar.MinLevel)
            {
                return false;
            }

            // For example, PayEnterCount 3 with MazePayRewardCount 1 leaves paid entries, so the
            // icon shows.
            if (ar.PayEnterCount > Instance.MazePayRewardCount)//付费的
            {
                return true;
            }

            // Free entries are compared with the activity's recorded enter count. With
            // FreeEnterCount 2 and one entry used, the icon still shows.
            if (ar.FreeEnterCount > GetActEnterCount((int)ActivityID.KuangHuan))//免费
            {
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// 是否 可以 领取免费的离线奖励
    /// </summary>
    public bool CanOnlineFreeAward
    {
        get
        {
            // Claimable for free only if the icon shows, free entries remain and the maze cooldown
            // from CDGetMaze has reached zero or below.
            if (isShowOnlineAwardIcon)
            {
                // The reference is non-null here, because isShowOnlineAwardIcon already returned
                // false when it was missing.
                ActivityReference ar = Global.activity_mgr.GetReference((int)ActivityID.KuangHuan);

                if (ar.FreeEnterCount > GetActEnterCount((int)ActivityID.KuangHuan))
                {
                    CDObject obj = Instance.CDGetMaze();
                    if (obj.remain <= 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

    /// <summary>
    /// 是否可以领取离线经验（付费 免费）
    /// </summary>
    public bool CanOnlineAward
    {
        get
        {
            // Paid entries make this true whatever the cooldown. Otherwise it falls back to the
            // cooldown alone, without rechecking free entries.
            if (isShowOnlineAwardIcon)
            {
                ActivityReference ar = Global.activity_mgr.GetReference((int)ActivityID.KuangHuan);

                if (ar.PayEnterCount > Instance.MazePayRewardCount)
                {
                    return true;
                }

                CDObject obj = Instance.CDGetMaze();
                if (obj.remain <= 0)
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Both checks run, and a later failure overwrites an earlier code. A player who is under the
    /// required level and also lacks the item gets PICKUP_NEED_ITEM, not the level error. The
    /// packet is sent only when the final code is OK.
    /// </summary>
    public int Pickup(MapObject mo)
    {
        int error_code = ErrorCodes.NONE;
        short index = -1;
        if (mo.reference.RoleLevel > Instance.Level)
        {
            error_code = ErrorCodes.COMMON_INVALID_ROLE_LEVEL;
        }
        if (mo.reference.NeedItemRef > 0)
        {
            // A negative bag index means the required item is not held.
            index = BagGetIndexByRefid(mo.reference.NeedItemRef);
            if (index < 0)
            {
                error_code = ErrorCodes.PICKUP_NEED_ITEM;
                // Treasure map objects report their own missing-item code in place of the generic
                // pickup one.
                if (mo.reference.EF1 == (int)MapObjectEffect.Treasure)
                {
                    error_code = ErrorCodes.PALACETREASURE_NEED_ITEM;
                }
            }
        }

        if (ErrorCodes.IsOK(error_code))
        {
            PickUpSend(mo, index);
        }

        return error_code;
    }

    /// <summary>
    /// index is -1 when the object needs no item, because Pickup leaves it at its initial value.
    /// </summary>
    private void PickUpSend(MapObject mo, int index)
    {
        using (MsgPacket.OpenMapBox msg = new MsgPacket.OpenMapBox())
        {
            msg.SetSn(mo.sn);
            msg.SetToolIndex(index);
            // Looks up the first current quest that needs this map object to complete, using the
            // quest list's predicate IndexOf.
            msg.SetQuestIndex(GetQuestIndex_FromMapObject(mo.reference.ID));
            // The item's bag index is looked up again here rather than reused from index. When no
            // item is needed, -1 is sent.
            if (mo.reference.NeedItemRef != 0)
            {
                short item_index = Instance.BagGetIndexByRefid(mo.reference.NeedItemRef);
                msg.SetItemIndex(item_index);
            }
            else
            {
                msg.SetItemIndex(-1);
            }
            msg.Send();
        }
    }

    private int GetQuestIndex_FromMapObject(int mapObjectId)
    {
        return currentQuestList_.IndexOf(pcq => pcq.IsMapObjectCompleteNeed(mapObjectId));
    }

    #region class Question

    /// <summary>
    /// 当前的选择题数量
    /// </summary>
    public int QuestionCurCount { get; set; }
    /// <summary>
    /// 当前连对数
    /// </summary>
    public int QuestionContiuneCount { get; set; }
    /// <summary>
    /// 当前正确数
    /// </summary>
    public int QuestionRightCount { get; set; }

    /// <summary>
    /// 上次的成绩
    /// </summary>
    public int QuestionLastGrade
    {
        get { return QuestionLastGrade_; }
        set
        {
            QuestionLastGrade_ = value;
        }
    }
    public int QuestionCurRefid
    {
        get { return questionCurRefid_; }
        set { questionCurRefid_ = value; }
    }

    /// <summary>
    /// 最后点击出来的答案的ID
    /// </summary>
    public int QuestionAnswerId
    {
        get { return questionAnswerId_; }
        set { questionAnswerId_ = value; }
    }

    /// <summary>
    /// 累积经验
    /// </summary>
    public int QuestionCumExp { get; set; }
    /// <summary>
    /// 累积铜钱
    /// </summary>
    public int QuestionCumMoney { get; set; }

    /// <summary>
    /// When the message has no question data the whole block is skipped and every quiz field keeps
    /// its old value. The last grade is overwritten only when its own field is present.
    /// </summary>
    public void ReadQuestionAll(IntPtr obj)
    {
        if (Proto.ExtData.has_question_data(obj))
        {
            IntPtr questionPtr = Proto.ExtData.get_question_data(obj);
            QuestionCurCount = Proto.QuestionData.get_qd_answer_count(questionPtr);
            QuestionContiuneCount = Proto.QuestionData.get_qd_continuous_count(questionPtr);
            QuestionRightCount = Proto.QuestionData.get_qd_right_count(questionPtr);
            QuestionCurRefid = Proto.QuestionData.get_qd_cur_question_refid(questionPtr);
            if (Proto.QuestionData.has_qd_last_grade(questionPtr))
            {
                QuestionLastGrade = Proto.QuestionData.get_qd_last_grade(questionPtr);
            }
            QuestionCumExp = Proto.QuestionData.get_qd_total_exp(questionPtr);
            QuestionCumMoney = Proto.QuestionData.get_qd_total_money(questionPtr);
        }
    }

    /// <summary>
    /// Moves the current right-answer count into QuestionLastGrade before zeroing. For example, 7
    /// correct answers leave QuestionLastGrade at 7. The question refid and answer id reset to -1,
    /// not 0.
    /// </summary>
    public void QuestionClear()
    {
        QuestionLastGrade = QuestionRightCount;
        QuestionCurCount = 0;
        QuestionContiuneCount = 0;
        QuestionRightCount = 0;
        QuestionCurRefid = -1;
        QuestionAnswerId = -1;
        QuestionCumExp = 0;
        QuestionCumMoney = 0;
    }
    #endregion

    public int Pray_Index { get; set; }
    public int Pray_Count { get; set; }

    /// <summary>
    /// Copies the group pray enter count and index from the pray sub-message. Unlike the question
    /// reader, there is no presence check.
    /// </summary>
    public void ReadPrayDataAll(IntPtr obj)
    {
        IntPtr ptr = Proto.ExtData.get_group_pray(obj);
        Pray_Count = Proto.GroupPrayData.get_enter_count(ptr);
        Pray_Index = Proto.GroupPrayData.get_pray_index(ptr);
    }

    /// <summary>
    /// The bless temple counterpart of RequestPlayerMsg, built on BlessTempleMsg.
    /// </summary>
    public void RequestBlessTemplePlayerMsg()
    {
        using (MsgPacket.BlessTempleMsg msg = new MsgPacket.BlessTempleMsg())
        {
            msg.RequestPlayerMsg();
            msg.Send();
        }
    }

    /// <summary>
    /// Requests a bless draw at the given slot. Results arrive through OnHandleBlessTemple.
    /// </summary>
    public void ExtractBless(int index)
    {
        using (MsgPacket.BlessTempleMsg msg = new MsgPacket.BlessTempleMsg())
        {
            msg.ExtractBless(index);
            msg.Send();
        }
    }

    /// <summary>
    /// Same parsing as OnHandleSoulTemple, applied to the bless temple response. The id list is
    /// null when the items field is absent.
    /// </summary>
    public void OnHandleBlessTemple(IntPtr ptr)
    {
        IntPtr resp_ptr = Proto.C2SActivity.get_bless_temple(ptr);
        IntPtr info_ptr = Proto.C2SActivity.BlessTemple.get_new_obatin_resp(resp_ptr);
        int index = Proto.C2SActivity.BlessTemple.NewObtainInfo.get_index(info_ptr);

        List<int> new_item_id_list = null;
        bool exist = Proto.C2SActivity.BlessTemple.NewObtainInfo.has_items_id(info_ptr);
        if (exist)
        {
            new_item_id_list = new List<int>();
            IntPtr int_array = Proto.C2SActivity.BlessTemple.NewObtainInfo.get_items_id(info_ptr);
            int count = Proto.IntArray.value_size(int_array);
            for (int i = 0; i < count; ++i)
            {
                int item_id = Proto.IntArray.get_value(int_array, i);
                new_item_id_list.Add(item_id);
            }
        }
        if (OnBlessTempleResult != null)
        {
            OnBlessTempleResult(index, new_item_id_list);
        }
    }

    /// <summary>
    /// Tests bit index of FirstBlessTemplate. For example, a mask of 2 is true only for index 1.
    /// </summary>
    public bool IsSetFirstBlessTemplateFlag(int index)
    {
        if ((FirstBlessTemplate & (1 << index)) != 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// A camp of -1 matches every player. Any other value must equal Camp exactly.
    /// </summary>
    public bool MeetCamp(int camp)
    {
        if (camp == -1)
        {
            return true;
        }
        return (Camp == camp);
    }

    // 兑换卡
    public void ChangeCDKeyCard(string CDKey)
    {
        using (MsgPacket.CardMsg msg = new MsgPacket.CardMsg())
        {
            msg.ChangeGift(CDKey);
            msg.Send();
        }
    }

    // 提示获取道具方法
    public void PromptItemNotEnough(ItemReference itemRef)
    {
        if (itemRef == null)
        {
            return;
        }
        string itemSource = string.Empty;
        switch (itemRef.IK3)
        {
            case (int)ItemKind3.Freq_Monster:
                {
                    itemSource = ErrorCodes.GetText(ErrorCodes.ITEM_PRODUCE_PLOT);
                }
                break;

            case (int)ItemKind3.Freq_Hero:
                {
                    itemSource = ErrorCodes.GetText(ErrorCodes.ITEM_PRODUCE_HERO);
                }
                break;

            case (int)ItemKind3.Freq_BOSS:
                break;

            case (int)ItemKind3.Freq_Guard:
                {
                    itemSource = ErrorCodes.GetText(ErrorCodes.ITEM_PRODUCE_GUARD);
                }
                break;

            case (int)ItemKind3.Freq_RidingAlone:
                {
                    itemSource = ErrorCodes.GetText(ErrorCodes.ITEM_PRODUCE_RIDING_ALONE);
                }
                break;

            case (int)ItemKind3.Freq_Card:
                {
                    itemSource = ErrorCodes.GetText(ErrorCodes.ITEM_PRODUCE_PLOT);
                }
                break;
            default:
                {
                    // The fallback prompt names only the item, with no source.
                    string str = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_NOT_ENOUGH), itemRef.Name);
                    GameMessgeUI.ShowPrompt(str);
                    return;
                }
        }

        string msg = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_ITEM_NOT_ENOUGH), itemRef.Name, itemSource);
        GameMessgeUI.ShowPrompt(msg);
    }

    /// <summary>
    /// 提示获取游戏币（铜钱）方法
    /// </summary>
    public void PromptMoneyNotEnough()
    {
        string itemName = ErrorCodes.GetText(ErrorCodes.COMMON_MONEY);
        string itemSource = ErrorCodes.GetText(ErrorCodes.ITEM_PRODUCE_EVERY);
        string msg = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_ITEM_NOT_ENOUGH), itemName, itemSource);
        GameMessgeUI.ShowPrompt(msg);
    }

    /// <summary>
    /// Static, but it works on Instance. PVP data is cleared before the stores are reset on every
    /// map change.
    /// </summary>
    public static void OnMapChg(MapReference curMap)
    {
        PVPDataClear();
        Instance.ResetAllStore();
    }

    //国战
    public void ReadCountryWar(IntPtr obj)
    {
        // The award count is replaced only when the message carries it, so an absent field keeps
        // the earlier value.
        if (Proto.ExtData.has_country_war_award_count(obj))
            country_war_award_count = Proto.ExtData.get_country_war_award_count(obj);
    }

    public void ReadCountryMelee(IntPtr obj)
    {
        // IsFirstCamp and the melee award count are each updated only when present, independently
        // of each other.
        if (Proto.ExtData.has_first_camp(obj))
        {
            IsFirstCamp = Proto.ExtData.get_first_camp(obj);
        }
        if (Proto.ExtData.has_country_melee_award_count(obj))
            country_melee_award_count = Proto.ExtData.get_country_melee_award_count(obj);
    }

    public void ReadCountry(IntPtr obj)
    {
        // The server-day marker is reset to -1 on every read, even when king_attired is absent.
        OnReputRankServerDay = -1;
        if (Proto.ExtData.has_king_attired(obj))
            king_attired = Proto.ExtData.get_king_attired(obj);
    }

    /// <summary>
    /// 发送[消耗确认][元宝] (传入 错误码 制作提示文字content)
    /// </summary>
    /// <param name="costAmount"></param>
    /// <param name="callback"></param>
    public void CostAmountReconfirm(int errorCode, int costAmount, CommonMsgBoxUI.AsyncLoadCallBack callback)
    {
        string operatMsg = ErrorCodes.GetText(errorCode);
        CostAmountReconfirm(operatMsg, costAmount, callback);
    }

    /// <summary>
    /// The template receives operatMsg as argument 0 and costAmount as argument 1. The dialog uses
    /// the common prompt title, OK and Cancel buttons, and a centred layout. callback is handed to
    /// CreateCommonMsgBox unchanged.
    /// </summary>
    public void CostAmountReconfirm(string operatMsg, int costAmount, CommonMsgBoxUI.AsyncLoadCallBack callback)
    {
        string content = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT_COST_RECONFIRM), operatMsg, costAmount);
        CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), content,
                ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                0, UIWidget.Pivot.Center);
    }

    /// <summary>
    /// 发送[消耗确认][元宝] (需传入 制作好的提示文字content)
    /// </summary>
    /// <param name="costAmount"></param>
    /// <param name="callback"></param>
    public void CostAmountReconfirm(int costAmount, CommonMsgBoxUI.AsyncLoadCallBack callback)
    {
        // Uses a different template that formats only the cost, with no operation text.
        string content = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT_COST_RECONFIRM1), costAmount);
        CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), content,
                ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                0, UIWidget.Pivot.Center);
    }

    /// <summary>
    /// 发送 消耗确认 元宝 string类型
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="callback"></param>
    public void CostAmountReconfirm(string msg, CommonMsgBoxUI.AsyncLoadCallBack callback)
    {
        // The caller's text is wrapped as the only argument of the _S template before display.
        msg = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT_COST_RECONFIRM_S), msg);
        CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), msg,
                ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                0, UIWidget.Pivot.Center);
    }

    /// <summary>
    /// 发送[付费寻宝确认][元宝] (需传入 错误码)
    /// </summary>
    /// <param name="costAmount"></param>
    /// <param name="callback"></param>
    public void CostAmountBuyReconfirm(int errorCode, int costAmount, CommonMsgBoxUI.AsyncLoadCallBack callback)
    {
        string operatMsg = ErrorCodes.GetText(errorCode);

        // The buy template takes the cost first and the operation text second, the reverse of
        // CostAmountReconfirm's argument order.
        string content = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT_COST_BUY_RECONFIRM), costAmount, operatMsg);
        CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), content,
                ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                0, UIWidget.Pivot.Center);
    }

    /// <summary>
    /// 发送[付费购买确认][元宝] (需传入 物品名称)
    /// </summary>
    /// <param name="costAmount"></param>
    /// <param name="callback"></param>
    public void CostAmountBuyItemReconfirm(string name, int costAmount, CommonMsgBoxUI.AsyncLoadCallBack callback)
    {
        // Same template and argument order as CostAmountBuyReconfirm, with an item name in place
        // of looked-up text.
        string content = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_AMOUNT_COST_BUY_RECONFIRM), costAmount, name);
        CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), content,
                ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                0, UIWidget.Pivot.Center);
    }

    /// <summary>
    /// 发送 付费-通用 需写 确认提示 文字
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="callback"></param>
    public void CostConfirm(string msg, CommonMsgBoxUI.AsyncLoadCallBack callback)
    {
        // Shows msg exactly as passed, with no template applied.
        CommonMsgBoxUI.CreateCommonMsgBox(callback, ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT), msg,
                ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL),
                0, UIWidget.Pivot.Center);
    }

    private void ReadEliteChallege(IntPtr ptr)
    {
        // Reads the elite dungeon sub-message from ext data. SyncEliteChallege instead takes an
        // already extracted handle.
        EliteChallegeInfo.Read(Proto.ExtData.get_elite_dungeon_data(ptr));
    }

    /// <summary>
    /// Updates from a sync message and then raises OnEvent_EliteChallege, which the login read path
    /// does not do.
    /// </summary>
    public void SyncEliteChallege(IntPtr ptr)
    {
        EliteChallegeInfo.Read(ptr);
        if (OnEvent_EliteChallege != null)
        {
            OnEvent_EliteChallege();
        }
    }

    /// <summary>
    /// Maps the map id to an elite index through MiscEliteProxy and tests that flag.
    /// </summary>
    public bool IsEliteChalleged(int mapid)
    {
        return EliteChallegeInfo.IsSet(MiscEliteProxy.GetIndex(mapid));
    }

    /// <summary>
    /// For each configured elite dungeon that maps to an index of 1 or more and is flagged as
    /// challenged, adds remaining entries times the per-entry amount. The sum is then scaled by
    /// amount_rate / TenThousand. For example, two such dungeons, each with 2 entries left at
    /// amount 50, give 200. With an amount_rate of 8000 and a TenThousand of 10000, that becomes
    /// 160.
    /// </summary>
    public int GetEliteOneKeyWipeCost()
    {
        int amount = 0;
        for (int i = 0; i < Global.config.elite_dungeon.elite.Length; ++i)
        {
            EliteDungeon elite = Global.config.elite_dungeon.elite[i];
            int index = MiscEliteProxy.GetIndex(elite.dungeon);

            if (index < 1)
            {
                continue;
            }

            if (!EliteChallegeInfo.IsSet(index))
            {
                continue;
            }

            // The code treats c + e as the entry allowance and the returned value as entries
            // already used. For example, c 2, e 1 and 1 used leaves 2.
            int c, e;
            int count = GetDungeonEnterCount(elite.dungeon, out c, out e);
            count = (c + e) - count;
            amount += count * elite.amount;
        }
        // The scaling is done in float and truncated toward zero when cast. For example, 0.8 × 201
        // = 160.8 becomes 160.
        amount = (int)(MiscEliteProxy.config.amount_rate / (TeamDungeonProxy.TenThousand * 1.0f) * amount);
        return amount;
    }

    /// <summary>
    /// Sends the wipe request with no fields. The cost shown to the player comes from
    /// GetEliteOneKeyWipeCost, not from this packet.
    /// </summary>
    public void ELiteOneKeyWipe()
    {
        using (MsgPacket.EliteOnKeyWipe msg = new MsgPacket.EliteOnKeyWipe())
        {
            msg.Send();
        }
    }

    public System.Collections.Generic.IEnumerable<PlayerCurrentQuest> CurrentQuestList
    {
        get { return currentQuestList_; }
    }

    public int HowManyCurrentQuestExceptInvisibleTask
    {
        get { return currentQuestList_.CountExceptInvisibleTask(); }
    }

    /// <summary>
    /// Refills and returns the shared ClientQuestList, so the next call overwrites a list a caller
    /// may still hold. Null entries are skipped, and Sort uses PlayerCurrentQuest's own ordering.
    /// </summary>
    public List<PlayerCurrentQuest> GetSortCurrentQuestList()
    {
        ClientQuestList.Clear();
        foreach (PlayerCurrentQuest quest in CurrentQuestList)
        {
            if (quest == null)
            {
                continue;
            }
            ClientQuestList.Add(quest);
        }
        ClientQuestList.Sort();
        return ClientQuestList;
    }


    /// <summary>
    /// Does nothing when no handler is subscribed. Otherwise it creates fresh event args for each
    /// raise.
    /// </summary>
    private void RaiseQuestEvent(EventHandler<QuestEventArgs> e, int questId, int arg, int npcSN)
    {
        if (e != null)
        {
            e.Invoke(this, new QuestEventArgs(questId, arg, npcSN));
        }
    }

    /// <summary>
    /// Both handlers receive the same args instance, and e1 always runs before e2.
    /// </summary>
    private void RaiseQuestEvent(EventHandler<QuestEventArgs> e1, EventHandler<QuestEventArgs> e2, int questId, int arg, int npcSN)
    {
        QuestEventArgs args = new QuestEventArgs(questId, arg, npcSN);
        if (e1 != null)
        {
            e1.Invoke(this, args);
        }
        if (e2 != null)
        {
            e2.Invoke(this, args);
        }
    }

    public PlayerCurrentQuest CurrentQuestList_FindByHolidayType(short nHolidayType)
    {
        return currentQuestList_.FindByHolidayType(nHolidayType);
    }

    public PlayerCurrentQuest CurrentQuestList_Find(int questId)
    {
        return currentQuestList_.FindWithQuestId(questId);
    }

    public PlayerCurrentQuest CurrentQuestList_Remove(int questId)
    {
        return currentQuestList_.RemoveWithQuestId(questId);
    }

    /// <summary>
    /// A UI trace index of 0 is treated as 1. The first quest whose TraceIndex matches is then
    /// returned through FindWithIndex.
    /// </summary>
    public PlayerCurrentQuest CurrentQuestList_Trace()
    {
        int CurTraceIndex = MianFaceUI.TraceIndex();
        if (CurTraceIndex == 0)
            CurTraceIndex = 1;
        int nIndex = currentQuestList_.IndexOf((quest) =>
        {
            if (quest.TraceIndex == CurTraceIndex)
                return true;
            else
                return false;
        });
        return currentQuestList_.FindWithIndex(nIndex);
    }

    public void SendQuestCheckRequestGoto()
    {
        currentQuestList_.SendCheckRequestGoto();
    }

    /// <summary>
    /// Throttles timeout checks to one per 5 units of the passed time. For example, a call at 12.0,
    /// once the threshold of 10.0 is reached, runs the check and moves the next threshold to 17.0.
    /// </summary>
    public void CheckQuestTimeout(float time)
    {
        if (time >= checkTimeoutTime_)
        {
            checkTimeoutTime_ = time + 5f;
            currentQuestList_.CheckTimeout();
        }
    }

    public PlayerCurrentQuest GetCurrentQuest(int questId)
    {
        return currentQuestList_.FindWithQuestId(questId);
    }

    public int GetCompleteCount(int questid)
    {
        return completedQuestList_.GetCompleteCount(Global.quest_mgr.GetReference(questid));
    }

    /// <summary>
    /// When includeSys is false, system quests are subtracted from the total count.
    /// </summary>
    public int HowManyCurrentQuest(bool includeSys)
    {
        int count = currentQuestList_.Count;
        if (!includeSys)
        {
            count -= currentQuestList_.CountOfSys;
        }
        return count;
    }

    /// <summary>
    /// Three client checks run before sending: whether quest actions are allowed now, whether the
    /// quest exists, and whether the player meets its minimum level. Each failure shows a prompt
    /// and sends nothing.
    /// </summary>
    public void RequestQuestAccept(int npcSN, int questId)
    {
        if (!CanActionNow_Quest())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.TASK_NOW_NOT_ACCEPT_TASK);
            return;
        }

        QuestReference questRef = Global.quest_mgr.GetReference(questId);
        if (questRef == null)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.TASK_NOTEXISTS);
            return;
        }

        if (Instance.Level < questRef.MinPlayerLevel)
        {
            string msg = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_ACCEPT_LEVEL), questRef.MinPlayerLevel);
            GameMessgeUI.ShowPrompt(msg);
            return;
        }

        using (MsgPacket.Quest msg = new MsgPacket.Quest(Proto.C2SQuest.Action.Accept))
        {
            msg.SetNpcSN(npcSN);
            msg.SetQuestId(questId);
            msg.Send();
        }

    }

    /// <summary>
    /// A new quest is stored at the server-given index, and all player properties are then
    /// re-evaluated against the list. A prompt appears only for positive quest ids whose result
    /// value has a description attribute. The accept event is always raised, with the result as its
    /// argument.
    /// </summary>
    private void OnServerNotifyQuestAccept(int npcSN, int questId,
                 int index, AcceptQuestResult serverResult, PlayerCurrentQuest pcq)
    {

        if (pcq != null)
        {
            //新任务出现 
            currentQuestList_.Set(index, pcq);
            currentQuestList_.OnPlayerPropertyChanged(Quest.PlayerProperty.All, false);
        }

        if (questId > 0)
        {
            DescribeAttribute attr = EnumDescribe<AcceptQuestResult>.Get(serverResult);
            if (attr != null)
            {
                GameMessgeUI.ShowPrompt(attr.Name);
            }
        }
        RaiseQuestEvent(OnQuestAcceptEvent, questId, (short)serverResult, npcSN);
    }

    /// <summary>
    /// Re-evaluation runs only when the list reports the change took effect. No quest event is
    /// raised here.
    /// </summary>
    private void OnServerNotifyQuestChange(PlayerCurrentQuest pcq)
    {
        if (currentQuestList_.Change(pcq))
        {
            currentQuestList_.OnPlayerPropertyChanged(Quest.PlayerProperty.All, false);
        }
    }

    private void OnPlayerPropertyChanged(Quest.PlayerProperty pp)
    {
        OnPlayerPropertyChanged(pp, false);
    }

    /// <summary>
    /// Raises the status event when the list reports an update, and always on a level change, even
    /// if no quest was affected.
    /// </summary>
    private void OnPlayerPropertyChanged(Quest.PlayerProperty pp, bool onLogin)
    {
        if (currentQuestList_.OnPlayerPropertyChanged(pp, onLogin) || pp == Quest.PlayerProperty.Level)
        {
            RaiseQuestEvent(OnQuestStatusChangeEvent, -1, 0, Common.INVALID_SN);
        }
    }

    /// <summary>
    /// The monster, level-range, item, map-object, dungeon and join-activity handlers always raise
    /// the status event after updating the list.
    /// </summary>
    private void OnServerNotifyQuestMonsterKilled(int questId, int typeId)
    {
        currentQuestList_.OnServerNotifyQuestMonsterKilled(questId, typeId);
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    private void OnServerNotifyQuestMonsterKilledLevelRange(int questId, int level)
    {
        currentQuestList_.OnServerNotifyQuestMonsterKilledLevelRange(questId, level);
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    private void OnServerNotifyQuestItemUsed(int questId, int itemId)
    {
        currentQuestList_.OnServerNotifyQuestItemUsed(questId, itemId);
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    private void OnServerNotifyQuestMapobjTriggered(int questId, int mapObjRefId)
    {
        currentQuestList_.OnServerNotifyQuestMapobjTriggered(questId, mapObjRefId);
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    /// <summary>
    /// The AI, action and kill-player handlers raise the status event only when the list reports
    /// that the notification changed something.
    /// </summary>
    private void OnServerNotifyQuestAI(int questId, int count)
    {
        if (currentQuestList_.OnServerNotifyQuestAI(questId, count))
        {
            RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
        }
    }

    private void OnServerNotifyQuestAction(int questId, int actionId)
    {
        if (currentQuestList_.OnServerNotifyQuestAction(questId, actionId))
        {
            RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
        }
    }

    private void OnServerNotifyQuestKillPlayer(int questId, int playerType)
    {
        if (currentQuestList_.OnServerNotifyQuestKillPlayer(questId, playerType))
        {
            RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
        }
    }

    private void OnServerNotifyQuestAction(int questId, Proto.C2SQuest.Action action, int param1, int param2)
    {
        if (currentQuestList_.OnServerNotifyQuestAction(questId, action, param1, param2))
        {
            RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
        }
    }

    private void OnServerNotifyQuestDungeonFinished(int questId, int dungeonId)
    {
        currentQuestList_.OnServerNotifyQuestDungeonFinished(questId, dungeonId);
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    private void OnServerNotifyJoinActivity(int questId, int act_type)
    {
        currentQuestList_.OnServerNotifyJoinActivity(questId, act_type);
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    /// <summary>
    /// Quests that exist but are hidden from the task UI return silently. An unknown quest id still
    /// produces a prompt, naming the raw id.
    /// </summary>
    public void OnQuestTimeout(int questId)
    {
        //过滤一些任务入ShowMessage面板
        QuestReference qref = Global.quest_mgr.GetReference(questId);
        if (qref != null && !TaskVisible.IsTaskUIVisible(qref))
            return;

        string msg = string.Format(ErrorCodes.GetText(ErrorCodes.TASK_OUT_TIME_FAILED), qref == null ? questId.ToString() : qref.Name);
        GameMessgeUI.ShowPrompt(msg);

        RaiseQuestEvent(OnQuestStatusChangeEvent, (short)questId, 0, Common.INVALID_SN);
    }

    /// <summary>
    /// Marks the quest failed in the list, then shows a prompt of the form "任务 &lt;name&gt; 已失败！
    /// (reason)". It uses the id when the reference is missing, and the "unknown reason" text for
    /// any reason other than Timeout or PlayerDead. Unlike OnQuestTimeout, hidden quests are not
    /// filtered out.
    /// </summary>
    private void OnServerNotifyQuestFailed(int questId, QuestFailReason reason)
    {
        currentQuestList_.OnServerNotifyQuestFailed(questId);
        StringBuilder sb = new StringBuilder(512);
        sb.Append("任务 <");
        QuestReference questRef = Global.quest_mgr.GetReference(questId);
        if (questRef != null)
        {
            sb.Append(questRef.Name);
        }
        else
        {
            sb.Append(questId.ToString());
        }
        sb.Append("> 已失败！ (");
        switch (reason)
        {
            case QuestFailReason.Timeout:
                sb.Append("超时未交任务");
                break;
            case QuestFailReason.PlayerDead:
                sb.Append("玩家已死亡");
                break;
            default:
                sb.Append("原因未知");
                break;
        }
        sb.Append(')');
        GameMessgeUI.ShowPrompt(sb.ToString());
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }
}
