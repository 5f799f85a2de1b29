/*
 * Loads the main player's full state from native message handles after character selection, then
 * handles entering the map, scene setup, and the per-feature data and queries that other code
 * reads. ReadAll pulls the base fields first and then calls each sub-block reader in a fixed
 * order. It runs function-open setup and raises OnEventAllDataRead only at the end, so listeners
 * see the complete player. Server push handlers (enter counts, horse, wing, VIP, red envelopes,
 * ext data) update the same fields and raise events, while request methods build a MsgPacket, send
 * it and dispose it through using. On-demand ext data pairs TryGetExtData, which parks a callback
 * per subid and sends a request, with OnUpdateExtData, which marks the subid as received and runs
 * that callback once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static Proto;

/// <summary>
/// 主角其余部分：选角后的全部数据读取、进入地图、扩展数据（坐骑、翅膀、引导、次数……）与各处用到的查询
/// </summary>
partial class MainPlayer : ClientRole
{
    // 无效的角色 SN（没有对话 NPC 时的 npcSN）
    public static class Common
    {
        public const int INVALID_SN = -1;
    }

    // 选角后服务器发来的主角数据（Proto.DBPlayer）
    public void ReadAll(IntPtr ptr)
    {
        Sn = DBPlayer.get_sn(ptr);
        Name = DBPlayer.get_name(ptr);
        Apprid = DBPlayer.get_apprid(ptr);
        roleCreateTime = DBPlayer.get_create_time(ptr);
        ReadBase(DBPlayer.get_base(ptr));
        Money = PlayerBase.get_money(DBPlayer.get_base(ptr));
        FightValue = PlayerBase.get_fight_value(DBPlayer.get_base(ptr));
        // Bag and storehouse capacities from the base block are applied before BagReadAll and
        // StorehouseReadAll fill those containers with items.
        ProcessExtendsCells((int)BagType.BAG, PlayerBase.get_bag_size(DBPlayer.get_base(ptr)));
        ProcessExtendsCells((int)BagType.STOREHOUSE, PlayerBase.get_storehouse_size(DBPlayer.get_base(ptr)));
        EquipReadAll(DBPlayer.get_equip(ptr));
        BagReadAll(DBPlayer.get_item(ptr));
        StorehouseReadAll(DBPlayer.get_storehouse(ptr));
        ClothesStoreReadAll(DBPlayer.get_clothes_store(ptr));
        SkillReadAll(DBPlayer.get_skill(ptr));
        SoulReadAll(DBPlayer.get_soul(ptr));
        BuffReadAll(DBPlayer.get_buff(ptr));
        QuestReadAll(DBPlayer.get_quest(ptr));
        ReadExtData(DBPlayer.get_ext(ptr));
        // Function-open setup runs only after quests and extended data have been read, and the
        // all-data event fires last so its handlers see every block already loaded.
        FuncOpenDefine.Init();
        if (OnEventAllDataRead != null)
            OnEventAllDataRead();
    }

    // 当前任务与已完成任务（Proto.QuestData）
    void QuestReadAll(IntPtr obj)
    {
        // Both quest lists are cleared before refilling, so a second ReadAll replaces the data
        // instead of appending to it.
        currentQuestList_.Clear();
        for (int i = 0, n = QuestData.quest_size(obj); i < n; ++i)
        {
            currentQuestList_.Set(i, PlayerCurrentQuest.Create(this, QuestData.get_quest(obj, i)));
        }
        completedQuestList_.Clear();
        // Completed quest ids and repeat counts are parallel arrays, and the loop stops at the
        // shorter one: with 5 ids and 4 counts, only the first 4 pairs are recorded, so no index
        // past either array is read.
        for (int i = 0, n = Math.Min(QuestData.complete_questid_size(obj), QuestData.quest_repeat_count_size(obj)); i < n; ++i)
        {
            completedQuestList_.UpdateCompleteCount(QuestData.get_complete_questid(obj, i), QuestData.get_quest_repeat_count(obj, i));
        }
        // One notification with PlayerProperty.All is sent after both lists are rebuilt, rather
        // than one per quest.
        OnPlayerPropertyChanged(Quest.PlayerProperty.All, true);
    }

    // 进入地图：位置来自服务器，主角登记为地图上的角色
    public void OnEnterWorld(IntPtr ptr)
    {
        X = Proto.World.AddDone.get_x(ptr);
        // The server's second coordinate is stored in Z, because the role moves on the X/Z plane.
        Z = Proto.World.AddDone.get_y(ptr);
        SetRoleMap(Proto.World.AddDone.get_world_ref(ptr), Proto.World.AddDone.get_world_sn(ptr));
        // The role is registered with ClientRole only after its map reference and sn have been
        // set.
        ClientRole.AddRole(this);
    }

    // 主场景载入后：主角在地图上的模型（挂移动控制与技能控制）与跟随主角的摄像机
    public void OnMainSceneLoaded()
    {
        RoleObject.CreateGameObject(this);
        Camera cam = Camera.main;
        // Unity's bool conversion treats a missing or destroyed main camera as false, and the
        // component is added only when it is absent, so repeated scene loads do not stack camera
        // controllers.
        if (cam && !cam.GetComponent<CameraControll>())
            cam.gameObject.AddComponent<CameraControll>();
        ControlState.Reset();
    }

    // 现在能否做任务、装备、技能操作（死亡时不能）
    bool CanActionNow_Quest() { return !StateDead; }
    /// <summary>
    /// Equipment and skill actions follow the same rule as quests: they are blocked only while
    /// dead.
    /// </summary>
    bool CanActionNow_Equip() { return !StateDead; }
    bool CanActionNow_Skill() { return !StateDead; }

    // 当前目标离开后，战斗中自动选最近的敌人
    public void SelectNearestEnemy()
    {
        RoleObject role = NearRoleList.GetEnemyTarget();
        // When no enemy is found, the selection is cleared to null instead of keeping the old
        // target.
        GameData.curSelected = role == null ? null : role.cr;
    }

    public bool HasSkill(int skillId, out int level)
    {
        ClientSkill skill = SkillGetByRefid(skillId, true);
        // A missing skill reports level 0 and returns false.
        level = skill == null ? 0 : skill.level;
        return skill != null;
    }

    public int GetQuestCompleteCount(QuestReference qr)
    {
        return completedQuestList_.GetCompleteCount(qr);
    }

    #region 邮件
    public int mail_unreadcount;

    public MailCacheList MailCache { get { return mailCache_; } }

    public MailBoxCacheList mailBoxCache { get { return mailBoxCache_; } }

    /// <summary>
    /// Plain accessor over the flag that records whether the list request has already been made.
    /// </summary>
    public bool isRequestedDglist
    {
        get { return isRequestedDglist_; }
        set { isRequestedDglist_ = value; }
    }
    #endregion

    #region 神兵
    public int MagicWeaponID { get; set; }
    public int MagicWeaponProgress { get; set; }

    public int GetMagicWeaponLevel()
    {
        GodWeaponReference reference = Global.godweapon_mgr.GetReference(MagicWeaponID);
        // Returns -1 when no weapon reference matches MagicWeaponID, which callers use as the
        // no-weapon case.
        return reference == null ? -1 : reference.Level;
    }

    // 神兵淬炼冷却的剩余秒数
    public int MagicWeaponLeftTime()
    {
        // GameTimer.mtime is in milliseconds and is divided by 1000 to match the second-based CD
        // values. Example: CD 300, start 1000, mtime 1,120,000 gives elapsed 120 and left 180; a
        // negative result is clamped to 0.
        int left = MagicWeaponCD - (GameTimer.mtime / 1000 - MagicCDStartTime);
        return left > 0 ? left : 0;
    }

    // 淬炼：有神兵、本级未满（10 步）、冷却已过
    public bool CanGodWeaponIncrease()
    {
        // Progress runs 0 to 9 within a level, so < 9 means at least one refining step remains; at
        // 9 only the level-up path applies.
        return MagicWeaponID != 0 && MagicWeaponProgress < 9 && MagicWeaponLeftTime() == 0;
    }

    // 进阶：本级淬炼满且进阶材料够
    public bool CanGodWeaponLevelUp()
    {
        int level = GetMagicWeaponLevel();
        GodWeaponLevelUp[] levelup = Global.config.godweapon_config.levelup;
        // Level-up requires the opposite progress state from refining (progress at 9). The level
        // is used directly as the row index into levelup, so it is bounds-checked first; for
        // example, level 2 uses levelup[2].
        if (MagicWeaponID == 0 || MagicWeaponProgress < 9 || levelup == null || level < 0 || level >= levelup.Length)
            return false;
        return CheckItemEnoughNormal(levelup[level].ItemCostID, levelup[level].ItemCostCount);
    }

    // 下一步淬炼增加的属性（下一步与当前的差）
    public static GodWeaponPropertyConfig GodWeaponNextStepAddtion(GodWeaponReference weaponRef, int progress)
    {
        GodWeaponPropertyConfig cur = Formula.GodWeaponLevelup(weaponRef, progress);
        GodWeaponPropertyConfig next = Formula.GodWeaponLevelup(weaponRef, progress + 1);
        // Each listed field of next becomes next minus current, so the returned config holds
        // per-step gains; fields not listed keep next's full value.
        next.max_hp -= cur.max_hp;
        next.normal_atk -= cur.normal_atk;
        next.normal_def -= cur.normal_def;
        next.hit_value -= cur.hit_value;
        next.dodge_value -= cur.dodge_value;
        next.crit_value -= cur.crit_value;
        next.critavoid_value -= cur.critavoid_value;
        next.all_attr_atk -= cur.all_attr_atk;
        next.all_attr_def -= cur.all_attr_def;
        return next;
    }

    // 加速淬炼的元宝：基础消耗减去 VIP 的递减（VIP 表第 9 项）
    public int GodWeaponResetCdConsume()
    {
        // Example: a base consume of 50 with a VIP parameter of 20 costs 30; a VIP reduction
        // larger than the base gives 0, not a negative price.
        int cost = Global.config.godweapon_config.consume - GetVipParam(9, vipLevel);
        return cost > 0 ? cost : 0;
    }

    public int GetMagicWeaponStepLevel()
    {
        // Flattens level and progress into one step number: level 3 with progress 4 gives
        // (3-1)*10+4 = 24. With no weapon reference the level is -1, which yields -20 plus
        // progress.
        return (GetMagicWeaponLevel() - 1) * 10 + MagicWeaponProgress;
    }
    #endregion

    #region 引导标记
    public bool IsGuideFlagSet(long gat)
    {
        // Flag gat lives in byte gat/8 at bit gat%8; for example, flag 13 is bit 5 of byte 1.
        // Negative or out-of-range flags read as unset.
        return gat >= 0 && gat < guideFlag_.Length * 8 && (guideFlag_[gat / 8] & (1 << (int)(gat % 8))) != 0;
    }

    public void SetGuideFlag(int gat, bool set)
    {
        // Returns without sending anything when the flag is out of range or already in the
        // requested state, so repeated calls do not produce duplicate messages.
        if (gat < 0 || gat >= guideFlag_.Length * 8 || IsGuideFlagSet(gat) == set)
            return;
        // The local bit is changed before the message is sent, and listeners are told only after
        // sending.
        if (set)
            guideFlag_[gat / 8] |= (byte)(1 << (gat % 8));
        else
            guideFlag_[gat / 8] &= (byte)~(1 << (gat % 8));
        using (var msg = new MsgPacket.SetGuideFlag())
        {
            msg.SetGat(gat, !set);
            msg.Send();
        }
        if (GuideFlagChanged != null)
            GuideFlagChanged();
    }

    // 引导标记：每个 int 32 位
    void GuidFlagReadAll(IntPtr extObj)
    {
        // The byte array is zeroed first, so any flag missing from the message reads as unset.
        Array.Clear(guideFlag_, 0, guideFlag_.Length);
        // Each 32-bit int fills 4 bytes, low byte first. Ints beyond the array's capacity are
        // ignored. Example: v = 0x00000105 gives bytes 5,1,0,0, which sets flags 0, 2 and 8.
        for (int i = 0, n = Math.Min(ExtData.guide_flag_size(extObj), guideFlag_.Length / 4); i < n; ++i)
        {
            int v = ExtData.get_guide_flag(extObj, i);
            for (int b = 0; b < 4; ++b)
                guideFlag_[i * 4 + b] = (byte)(v >> (b * 8));
        }
    }
    #endregion

    #region 次数
    // 各类进入次数：类型按 EnterCount.type（副本、活动、魂殿、粮草、国家、玩家、祈福殿）
    Dictionary<int, int> EnterCountTable(int type)
    {
        // Maps EnterCount.type 0 to 6 to its dictionary; any other type yields null, and callers
        // skip that entry.
        switch (type)
        {
            case 0: return dungeonEnterCount_;
            case 1: return actEnterCount_;
            case 2: return SoulTempleEnterCount_;
            case 3: return ProvenderCount_;
            case 4: return CountryCount_;
            case 5: return PlayerCount_;
            case 6: return BlessTempleEnterCount_;
        }
        return null;
    }

    void EnterCountReadAll(IntPtr extObj)
    {
        // The 0..6 range matches every case in EnterCountTable, so no null table is cleared here.
        for (int t = 0; t <= 6; ++t)
            EnterCountTable(t).Clear();
        for (int i = 0, n = ExtData.enter_count_size(extObj); i < n; ++i)
        {
            IntPtr ec = ExtData.get_enter_count(extObj, i);
            Dictionary<int, int> table = EnterCountTable(EnterCount.get_type(ec));
            // Entries with an unknown type are dropped, and a repeated id within one type keeps
            // the last count read.
            if (table != null)
                table[EnterCount.get_id(ec)] = EnterCount.get_count(ec);
        }
    }

    // 服务器改了一项进入次数 (Misc set_enter)
    public void OnSetEnter(IntPtr ec)
    {
        Dictionary<int, int> table = EnterCountTable(EnterCount.get_type(ec));
        if (table == null)
            return;
        table[EnterCount.get_id(ec)] = EnterCount.get_count(ec);
        // Only changes to the activity table raise an event; updates to other tables are stored
        // silently.
        if (table == actEnterCount_ && OnEvent_ActiveEnterCount != null)
            OnEvent_ActiveEnterCount(EnterCount.get_id(ec), EnterCount.get_count(ec));
    }

    static int GetCount(Dictionary<int, int> table, int id)
    {
        int count;
        // An id never entered counts as 0.
        return table.TryGetValue(id, out count) ? count : 0;
    }

    // 副本已进入次数，及地图表中的免费、付费次数
    public int GetDungeonEnterCount(int mapId, out int freeCount, out int payCount)
    {
        MapReference mr = Global.mapr_mgr.GetReference(mapId);
        // An unknown map reports 0 free and 0 paid entries; the return value is the number already
        // used.
        freeCount = mr == null ? 0 : mr.FreeEnterCount;
        payCount = mr == null ? 0 : mr.PayEnterCount;
        return GetCount(dungeonEnterCount_, mapId);
    }

    public int GetDungeonEnterCount(int mapId)
    {
        return GetCount(dungeonEnterCount_, mapId);
    }

    public int GetActEnterCount(int actId)
    {
        return GetCount(actEnterCount_, actId);
    }

    // 某类活动副本（MiscDungeon 的副本类型，如 1 精英副本）已进入的总次数
    public int GetDungeonEnterCountByType(int type)
    {
        int count = 0;
        // Sums counts across every entered dungeon whose MiscDungeon type matches, so several
        // dungeons of one type add together.
        foreach (KeyValuePair<int, int> kv in dungeonEnterCount_)
        {
            if (MiscDungeon.getDungeonType(kv.Key) == type)
                count += kv.Value;
        }
        return count;
    }

    public int GetBlessTempleCount(int index)
    {
        return GetCount(BlessTempleEnterCount_, index);
    }

    void LevelGiftReadAll(IntPtr extObj)
    {
        levelGiftRcvdMask.Read(ExtData.get_level_gift_bag(extObj));
    }

    // 已达到、还没领的等级礼包数（第 n 级记在第 n 位）
    public int GetLevelGiftCanRcvCount()
    {
        int count = 0;
        // Counts levels from 1 up to the lower of the current level and the highest gift level
        // that are not yet marked. Example: Level 25, maxlevelGift 20 and bits 1 to 10 set gives
        // 10.
        for (int lv = 1, max = Math.Min(Level, maxlevelGift); lv <= max; ++lv)
        {
            if (!levelGiftRcvdMask.IsSet(lv))
                ++count;
        }
        return count;
    }

    public int FinishedStoryIndex
    {
        get { return finished_story_index_; }
    }

    void ReadStoryDungeonData(IntPtr extObj)
    {
        // -1 means no story progress was sent.
        finished_story_index_ = ExtData.has_story_dungeon_data(extObj) ? ExtData.get_story_dungeon_data(extObj) : -1;
    }

    // 服务器的剧情进度 (Misc story_dungeon_data)
    public void OnStoryDungeonData(int index)
    {
        finished_story_index_ = index;
    }
    #endregion

    #region 公会祭祀、公会树
    public int groupFeteCount;
    public int groupWishCount;
    public int groupTreeWaterTimes;
    public int groupTreeAwardLevel;
    public uint groupTreeNextWaterTime;
    public int groupTreeLevel;
    public int groupTreeExp;

    void ReadGroupGodFeteData(IntPtr extObj)
    {
        // When the block is absent, the previous fete and wish counts are kept rather than reset.
        if (!ExtData.has_group_fete_data(extObj))
            return;
        IntPtr fete = ExtData.get_group_fete_data(extObj);
        groupFeteCount = Proto.GroupFeteData.get_gfd_fete_count(fete);
        groupWishCount = Proto.GroupFeteData.get_gfd_wish_count(fete);
    }

    void ReadPlExtDataGroupTreeData(IntPtr extObj)
    {
        // As with fete data, a missing tree block leaves the old watering values in place.
        if (!ExtData.has_group_tree_data(extObj))
            return;
        IntPtr tree = ExtData.get_group_tree_data(extObj);
        groupTreeWaterTimes = GroupTreeData.get_water_times(tree);
        groupTreeAwardLevel = GroupTreeData.get_award_level(tree);
        groupTreeNextWaterTime = GroupTreeData.get_next_water_time(tree);
    }

    // 公会树（Proto.GroupTree）
    void ReadGroupTreeData(IntPtr tree)
    {
        groupTreeLevel = GroupTree.get_level(tree);
        groupTreeExp = GroupTree.get_exp(tree);
    }
    #endregion

    // 福运红包：已领取的轮次（第 round 轮记在第 round+1 位）
    void ReadLuckRedEnvelopeEx(IntPtr extObj)
    {
        // The flags are reset before reading, so a missing block means no round has been received.
        // A round is marked only when both round and award are present.
        luckRedEnvelopFlag.Reset();
        if (!ExtData.has_luck_red_envelope_data(extObj))
            return;
        IntPtr p = ExtData.get_luck_red_envelope_data(extObj);
        if (LuckRedEnvelope.has_round(p) && LuckRedEnvelope.has_award(p))
            luckRedEnvelopFlag.Set(LuckRedEnvelope.get_round(p) + 1, true);
    }

    // 当前这一轮红包还没领
    public bool CanRcvLuckRedEnvelope()
    {
        int round = LuckRedEnvelopeProxy.GetCurTimes();
        // A negative current round means there is nothing to claim. Round r is checked at bit r+1,
        // matching how it is stored.
        return round >= 0 && !luckRedEnvelopFlag.IsSet(round + 1);
    }

    // 福运红包的回应 (ActivityData 转来): flaginfo_resp 领到了第 round 轮的 totalamount 元宝, num_resp 红包里剩下的元宝
    public void OnLuckRedEnvelopeResp(IntPtr ptr)
    {
        // The claim part and the remaining-amount part are handled independently, and one message
        // may carry both.
        if (C2SActivity.LuckRedEnvelope.has_flaginfo_resp(ptr))
        {
            IntPtr p = C2SActivity.LuckRedEnvelope.get_flaginfo_resp(ptr);
            luckRedEnvelopFlag.Set(LuckRedEnvelope.get_round(p) + 1, true);
            int amount = LuckRedEnvelope.get_totalamount(p);
            // Each claim is queued as a log entry stamped with the local clock as HH:mm:ss, under
            // the player's own name.
            luckRedEnvelopeLogs.Enqueue(new LuckRedEnvelopeLog(XYTime.Now.ToString("HH:mm:ss"), Name, amount));
            if (OnLuckRedEnvelope != null)
                OnLuckRedEnvelope(false);
            if (OnLuckRedEnvelopeLog != null)
                OnLuckRedEnvelopeLog(Name, amount);
        }
        if (C2SActivity.LuckRedEnvelope.has_num_resp(ptr))
        {
            // The remaining amount is read from the totalamount field of the num_resp block and
            // cached before it is passed on.
            luckRedEnvelopRemain = LuckRedEnvelope.get_totalamount(C2SActivity.LuckRedEnvelope.get_num_resp(ptr));
            if (OnLuckRedEnvelopeRemain != null)
                OnLuckRedEnvelopeRemain(luckRedEnvelopRemain);
        }
    }

    public void ReqLuckRedEnvelopeRcv()
    {
        using (var msg = new MsgPacket.LuckRedEnvelopeMsg())
        {
            msg.ReqRcvAward();
            msg.Send();
        }
    }

    public void ReqLuckRedEnvelopeRemain()
    {
        using (var msg = new MsgPacket.LuckRedEnvelopeMsg())
        {
            msg.ReqEnvelopeCount();
            msg.Send();
        }
    }

    #region 公会请求
    public void RequestGroupList(int pageIndex)
    {
        using (var msg = new MsgPacket.GroupListRequest())
        {
            msg.setPageIndex(pageIndex);
            // The list request always asks for all groups, not only those that can be joined.
            msg.setIsOnlyCanJoin(false);
            msg.Send();
        }
    }

    public void CreateGroup(string name, string notice)
    {
        using (var msg = new MsgPacket.CreateGroupMsg())
        {
            msg.setName(name);
            msg.setNoice(notice);
            msg.Send();
        }
    }

    public void JoinGroup(int groupSn)
    {
        using (var msg = new MsgPacket.JoinGroup())
        {
            msg.setGroupSn(groupSn);
            msg.Send();
        }
    }

    public void GetGroupRequestList()
    {
        using (var msg = new MsgPacket.GroupRequestListMsg())
        {
            msg.Send();
        }
    }

    // 会长处理入会申请
    public void HandleGroupReuqest(int playerSn, bool accept)
    {
        using (var msg = new MsgPacket.GroupRequestProcess())
        {
            msg.setPlayerSn(playerSn);
            msg.setFlag(accept);
            msg.Send();
        }
    }

    public void UpgradeGroup()
    {
        using (var msg = new MsgPacket.UpgradeGroup())
        {
            msg.Send();
        }
    }

    public void ReceiveGroupWalfare()
    {
        using (var msg = new MsgPacket.GroupWalfare())
        {
            msg.Send();
        }
    }

    public void ExitGroup()
    {
        using (var msg = new MsgPacket.ExitGroupMessage())
        {
            msg.Send();
        }
    }

    public void GroupChangeNoice(string notice)
    {
        using (var msg = new MsgPacket.GroupChangeNoice())
        {
            msg.SetNoice(notice);
            msg.Send();
        }
    }

    public void OpenGroupActivity(int activityId)
    {
        using (var msg = new MsgPacket.OpenGroupActivity())
        {
            msg.SetID(activityId);
            msg.Send();
        }
    }
    #endregion

    #region 公会邀请
    // 收到公会邀请（Proto.Group.InviteJoin），同一公会只留最新的一条
    void OnHandleGroupInvite(IntPtr ptr)
    {
        GroupInviteData data = GroupInviteData.Create(ptr);
        // Any earlier invite from the same group is removed before the new one is appended, so
        // each group keeps one entry and the newest invite sits at the end.
        GroupInviteInfo.RemoveAll(d => d.GroupSn == data.GroupSn);
        GroupInviteInfo.Add(data);
        if (GroupInviteChanged != null)
            GroupInviteChanged();
    }

    // 已加入公会，邀请作废
    void ClearGroupInviteInfo()
    {
        // All pending invites are dropped at once, and listeners are told even if the list was
        // already empty.
        GroupInviteInfo.Clear();
        if (GroupInviteChanged != null)
            GroupInviteChanged();
    }
    #endregion

    #region VIP
    // VIP 表（杂项表 VipConst.LVIndex，每级一行）第 index 个参数：2 成长值、3 竞技场次数、4 千里走单骑次数、
    // 5 扫荡打折、6 军令额外购买、7 摇钱树额外次数、10 商城元宝打折（万分比）、11 扫荡立即结束
    public int GetVipParam(int index, int level)
    {
        MiscReference miscRef = Global.misc_mgr.GetMiscReference((int)Global.VipConst.LVIndex);
        // The level is the row index into the VIP table, so a missing table or an out-of-range
        // level returns 0.
        if (miscRef == null || miscRef.misc_conf == null || level < 0 || level >= miscRef.misc_conf.Length)
            return 0;
        MiscConfig conf = miscRef.misc_conf[level];
        // Indices outside 1..11 fall through to 0. For example, GetVipParam(9, 3) returns p9 from
        // row 3.
        switch (index)
        {
            case 1: return conf.p1;
            case 2: return conf.p2;
            case 3: return conf.p3;
            case 4: return conf.p4;
            case 5: return conf.p5;
            case 6: return conf.p6;
            case 7: return conf.p7;
            case 8: return conf.p8;
            case 9: return conf.p9;
            case 10: return conf.p10;
            case 11: return conf.p11;
        }
        return 0;
    }

    // 商城元宝价格的 VIP 折扣（万分比，没有折扣为 10000）
    public int GetIBAmountVipSale()
    {
        int sale = GetVipParam(10, vipLevel);
        // Values are in units of 1/10000 of the price, so 8000 means 80% of the price. A value of
        // 0 or less is treated as no discount and returns the full 10000.
        return sale > 0 ? sale : 10000;
    }

    public int getVipOfflineArenaExtEnter() { return GetVipParam(3, vipLevel); }
    /// <summary>
    /// Unlike its neighbours, this one takes the level as an argument instead of using the current
    /// vipLevel.
    /// </summary>
    public int getVipRideAloneExtEnter(int level) { return GetVipParam(4, level); }
    public int getVipSaodangDazhe() { return GetVipParam(5, vipLevel); }
    public int getMilitrayOrdersExtBuy() { return GetVipParam(6, vipLevel); }
    public int getMoneyTreeExtTimes() { return GetVipParam(7, vipLevel); }
    public bool getVipSaodangCanLijijiehsu() { return GetVipParam(11, vipLevel) > 0; }
    #endregion

    // 服务器的 VIP 消息：VIP 卡使用结果、领奖
    public void OnVip(IntPtr ptr)
    {
        // The item lookup happens only when a listener is attached. An unknown item id passes an
        // empty name.
        if (Vip.has_use_item_result(ptr) && vipCardUseEvent != null)
        {
            ItemReference ir = Global.item_mgr.GetReference(Vip.VipItemUseResult.get_item_id(Vip.get_use_item_result(ptr)));
            vipCardUseEvent(ir == null ? string.Empty : ir.Name);
        }
        if (Vip.has_get_reward(ptr) && vipAwardEvent != null)
            vipAwardEvent();
    }

    #region 军令
    // 进入副本需要的军令（地图表 MilitaryOrderPay）与当前军令，够则返回 true
    public bool GetDungonMilitrayOrders(int mapId, out int need, out int cur)
    {
        MapReference mr = Global.mapr_mgr.GetReference(mapId);
        // An unknown map needs 0 orders, so the check passes.
        need = mr == null ? 0 : mr.MilitaryOrderPay;
        cur = military_orders;
        return cur >= need;
    }

    public bool CheckDungonMilitrayOrders(int mapId)
    {
        int need, cur;
        return GetDungonMilitrayOrders(mapId, out need, out cur);
    }

    // 元宝补满军令前的检查：已满、今日购买次数用完（含 VIP 额外次数）、元宝不足
    public int SupplyMilitrayOrdersCheck()
    {
        // The checks run in a fixed order and report the first failure: a full bar wins over the
        // buy limit, which wins over missing currency. Example: DayMaxBuy 2 plus a VIP bonus of 1
        // allows a third purchase and blocks the fourth.
        MilitaryOrderConfig config = Global.config.military_order_config;
        if (military_orders >= config.MaxOrders)
            return ErrorCodes.MILITARY_IS_MAX;
        if (military_orders_buy_count >= config.DayMaxBuy + getMilitrayOrdersExtBuy())
            return ErrorCodes.VIP_NO_BUY_MILITARY;
        if (!AmountIsEnough(config.AmountPrice))
            return ErrorCodes.COMMON_NOT_ENOUGH_AMOUNT;
        return ErrorCodes.NONE;
    }

    public void SupplyMilitrayOrders()
    {
        using (var msg = new MsgPacket.SupplyMilitrayOrders())
        {
            msg.Send();
        }
    }
    #endregion

    #region 坐骑
    public int HorseAdvanceLevel
    {
        get { return horse.AdvanceLevel_; }
    }

    // 坐骑进阶：进阶材料够
    public bool CheckConditionAdvance(bool prompt = true)
    {
        int itemId = 0, count = 0, basePer = 0;
        // If no config exists for the current level, the check fails without any prompt.
        if (!MiscHorse.GetHorseAdvanceConfig(horse.AdvanceLevel_, ref itemId, ref count, ref basePer))
            return false;
        if (CheckItemEnoughNormal(itemId, count))
            return true;
        if (prompt)
            PromptItemNotEnough(Global.item_mgr.GetReference(itemId));
        return false;
    }

    // 坐骑装备强化：材料与金钱够
    public bool CheckConditionEquipUp(int equipIndex, bool prompt = true)
    {
        int itemId = 0, count = 0, money = 0, basePer = 0;
        // The config row is chosen by the level of the given equipment slot. Material is checked
        // before money, so only the first shortage is prompted.
        if (!MiscHorse.GetHorseEquipConfig(horse.GetEquipLevel(equipIndex), ref itemId, ref count, ref money, ref basePer))
            return false;
        if (!CheckItemEnoughNormal(itemId, count))
        {
            if (prompt)
                PromptItemNotEnough(Global.item_mgr.GetReference(itemId));
            return false;
        }
        if (!MoneyIsEnough(money))
        {
            if (prompt)
                PromptMoneyNotEnough();
            return false;
        }
        return true;
    }

    void HorseRead(IntPtr extObj)
    {
        horse.ReadFromProto(ExtData.get_horse(extObj));
        free_horse_train_times = ExtData.get_free_horse_train_times(extObj);
        horse_train_times = ExtData.get_horse_train_times(extObj);
    }

    void OnHorse(IntPtr ptr)
    {
        if (C2SHorse.has_advance_info_update(ptr))
        {
            IntPtr p = C2SHorse.get_advance_info_update(ptr);
            int level = C2SHorse.AdvanceInfoUpdate.get_advance_update(p);
            // The up flag is true only when the new level exceeds the stored one; the level is
            // stored either way.
            bool up = level > horse.AdvanceLevel_;
            horse.AdvanceLevel_ = level;
            horse.horseAdvanceLucky = C2SHorse.AdvanceInfoUpdate.get_advance_lucky(p);
            if (OnAdvanceInfoUpdateEvent != null)
                OnAdvanceInfoUpdateEvent(up);
        }
        if (C2SHorse.has_equip_info_update(ptr))
        {
            IntPtr p = C2SHorse.get_equip_info_update(ptr);
            uint level = C2SHorse.EquipInfoUpdate.get_equip_level(p);
            // For equipment, any change of level counts as up, including a lower value.
            bool up = level != horse.EquipLevel;
            horse.EquipLevel = level;
            if (OnEquipInfoUpdateEvent != null)
                OnEquipInfoUpdateEvent(up, C2SHorse.EquipInfoUpdate.get_equip_index(p));
        }
        // Training updates only raise the event here; the training counts themselves are read in
        // HorseRead.
        if (C2SHorse.has_train_info_update(ptr) && OnHorseTrainEvent != null)
            OnHorseTrainEvent();
    }
    #endregion

    // 有战魂的装备可以升星
    public bool CanSoulLevelUp()
    {
        // Null slots are skipped, and the method returns on the first soul that can level up.
        foreach (Soul soul in soul_)
        {
            if (soul != null && soul.CanEquipLevelUp())
                return true;
        }
        return false;
    }

    #region 翅膀
    void OnWing(IntPtr ptr)
    {
        if (C2SWing.has_advance_info_update(ptr))
        {
            IntPtr p = C2SWing.get_advance_info_update(ptr);
            wing.advanceLevel = C2SWing.AdvanceInfoUpdate.get_advance_level(p);
            wing.advanceLucky = C2SWing.AdvanceInfoUpdate.get_advance_lucky(p);
            if (OnWingAdvanceEvent != null)
                OnWingAdvanceEvent();
        }
        if (C2SWing.has_star_info_update(ptr))
        {
            IntPtr p = C2SWing.get_star_info_update(ptr);
            wing.starLevel = C2SWing.StarInfoUpdate.get_star_level(p);
            wing.starLukcy = C2SWing.StarInfoUpdate.get_star_lucky(p);
            if (OnWingUpEvent != null)
                OnWingUpEvent();
        }
    }
    static int FightValueOf(RolePropertyConfig p)
    {
        // A null config counts as 0, and the fight value is truncated to int.
        return p == null ? 0 : (int)HoldEffect.GetFightValue(p.max_hp, p.atk, p.def, p.hit, p.dodge, p.crit, p.crit_avoid,
            p.wind_atk, p.wind_def, p.thunder_atk, p.thunder_def, p.fire_atk, p.fire_def);
    }

    public int ProcessWingFightValue()
    {
        return FightValueOf(wing.GetAllProperty());
    }

    public int ProcessWingStarFightValue(int starLevel)
    {
        return FightValueOf(MiscWing.GetWingStarProperty(starLevel));
    }

    // 进阶：未到顶且进阶材料够
    public bool CheckWingAdvanceCondition(bool prompt = true)
    {
        int itemId = 0, count = 0, count1 = 0, rate = 0;
        // At maximum advance, or without a config for the level, the check fails without a prompt.
        // Only the first material count is compared against the bag.
        if (wing.AdvanceMax() || !MiscWing.GetAdvanceConfig(wing.advanceLevel, ref itemId, ref count, ref count1, ref rate))
            return false;
        if (BagGetAvailableCount(itemId) < count)
        {
            if (prompt)
                PromptItemNotEnough(Global.item_mgr.GetReference(itemId));
            return false;
        }
        return true;
    }

    // 升星：未到顶且金钱够
    public bool CheckWingStarCondition(bool prompt = true)
    {
        int cost = 0, maxLucky = 0, rate = 0;
        // Star upgrades cost money only; at maximum star level the check fails silently.
        if (wing.StarMax() || !MiscWing.GetStarConfig(wing.starLevel, ref cost, ref maxLucky, ref rate))
            return false;
        if (!MoneyIsEnough(cost))
        {
            if (prompt)
                PromptMoneyNotEnough();
            return false;
        }
        return true;
    }

    public void SendWingAdvanceRequest()
    {
        using (var msg = new MsgPacket.WingAdvanceRequest())
        {
            msg.Send();
        }
    }

    public void SendWingStarRequest()
    {
        using (var msg = new MsgPacket.WingStarRequest())
        {
            msg.Send();
        }
    }

    public void SendEquipWing()
    {
        using (var msg = new MsgPacket.EquipWingRequest())
        {
            msg.Send();
        }
    }

    public void SendUnEquipWing()
    {
        using (var msg = new MsgPacket.UnEquipWingRequest())
        {
            msg.Send();
        }
    }

    #endregion

    #region 扩展数据按需获取
    // 服务器回复请求的扩展数据（Proto.UpdateExtData），执行等待它的操作
    void OnUpdateExtData(IntPtr ptr)
    {
        // Reads whichever of the wing, spiritual pulse and toy blocks are present. A reply with
        // none of them still marks the subid as received.
        int subid = UpdateExtData.get_subid(ptr);
        if (UpdateExtData.has_wing_data(ptr))
            wing.ReadFromProto(UpdateExtData.get_wing_data(ptr));
        if (UpdateExtData.has_spiritual_pulse_data(ptr))
            ReadSpiritualPulseExt(UpdateExtData.get_spiritual_pulse_data(ptr));
        if (UpdateExtData.has_toy(ptr))
            ReadToyFromProto(UpdateExtData.get_toy(ptr));

        HasUpdatePlayerExtData[subid] = true;
        Action action;
        if (OnUpdatePlayerExtDataActions.TryGetValue(subid, out action))
        {
            // The callback is removed before it runs, so it runs exactly once. Because the subid
            // is already marked received, a callback that calls TryGetExtData again gets an
            // immediate run instead of a new request.
            OnUpdatePlayerExtDataActions.Remove(subid);
            if (action != null)
                action();
        }
    }

    public void TryGetExtData(int subid, Action onGot)
    {
        // Once a subid has arrived, its callback runs at once and no request is sent.
        if (HasUpdatePlayerExtData.ContainsKey(subid))
        {
            if (onGot != null)
                onGot();
            return;
        }
        // A pending callback for the same subid is replaced, so only the latest one runs; every
        // call that reaches this point sends another request.
        OnUpdatePlayerExtDataActions[subid] = onGot;
        using (var msg = new MsgPacket.RequestPlayeExtDataMsg(subid))
        {
            msg.Send();
        }
    }
    #endregion
}
