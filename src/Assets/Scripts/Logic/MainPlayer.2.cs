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
        ReadBase(DBPlayer.get_base(ptr));
        ReadEquip(DBPlayer.get_equip(ptr));
        BagReadAll(DBPlayer.get_item(ptr));
        StorehouseReadAll(DBPlayer.get_storehouse(ptr));
        ClothesStoreReadAll(DBPlayer.get_clothes_store(ptr));
        SkillReadAll(DBPlayer.get_skill(ptr));
        BuffReadAll(DBPlayer.get_buff(ptr));
        QuestReadAll(DBPlayer.get_quest(ptr));
        ReadExtData(DBPlayer.get_ext(ptr));
        if (OnEventAllDataRead != null)
            OnEventAllDataRead();
    }

    // 当前任务与已完成任务（Proto.QuestData）
    void QuestReadAll(IntPtr obj)
    {
        currentQuestList_.Clear();
        for (int i = 0, n = QuestData.quest_size(obj); i < n; ++i)
        {
            currentQuestList_.Set(i, PlayerCurrentQuest.Create(this, QuestData.get_quest(obj, i)));
        }
        completedQuestList_.Clear();
        for (int i = 0, n = Math.Min(QuestData.complete_questid_size(obj), QuestData.quest_repeat_count_size(obj)); i < n; ++i)
        {
            completedQuestList_.UpdateCompleteCount(QuestData.get_complete_questid(obj, i), QuestData.get_quest_repeat_count(obj, i));
        }
        OnPlayerPropertyChanged(Quest.PlayerProperty.All, true);
    }

    // 进入地图：位置来自服务器，主角登记为地图上的角色
    public void OnEnterWorld(IntPtr ptr)
    {
        X = Proto.World.AddDone.get_x(ptr);
        Z = Proto.World.AddDone.get_y(ptr);
        SetRoleMap(Proto.World.AddDone.get_world_ref(ptr), Proto.World.AddDone.get_world_sn(ptr));
        ClientRole.AddRole(this);
    }

    // 现在能否做任务、装备、技能操作（死亡时不能）
    bool CanActionNow_Quest() { return !StateDead; }
    bool CanActionNow_Equip() { return !StateDead; }
    bool CanActionNow_Skill() { return !StateDead; }

    // 当前目标离开后，战斗中自动选最近的敌人
    public void SelectNearestEnemy()
    {
        RoleObject role = NearRoleList.GetEnemyTarget();
        GameData.curSelected = role == null ? null : role.cr;
    }

    public bool HasSkill(int skillId, out int level)
    {
        ClientSkill skill = SkillGetByRefid(skillId, true);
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
        return reference == null ? -1 : reference.Level;
    }

    public int GetMagicWeaponStepLevel()
    {
        return (GetMagicWeaponLevel() - 1) * 10 + MagicWeaponProgress;
    }
    #endregion

    #region 引导标记
    public bool IsGuideFlagSet(long gat)
    {
        return gat >= 0 && gat < guideFlag_.Length * 8 && (guideFlag_[gat / 8] & (1 << (int)(gat % 8))) != 0;
    }

    public void SetGuideFlag(int gat, bool set)
    {
        if (gat < 0 || gat >= guideFlag_.Length * 8 || IsGuideFlagSet(gat) == set)
            return;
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
        Array.Clear(guideFlag_, 0, guideFlag_.Length);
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
        for (int t = 0; t <= 6; ++t)
            EnterCountTable(t).Clear();
        for (int i = 0, n = ExtData.enter_count_size(extObj); i < n; ++i)
        {
            IntPtr ec = ExtData.get_enter_count(extObj, i);
            Dictionary<int, int> table = EnterCountTable(EnterCount.get_type(ec));
            if (table != null)
                table[EnterCount.get_id(ec)] = EnterCount.get_count(ec);
        }
    }

    static int GetCount(Dictionary<int, int> table, int id)
    {
        int count;
        return table.TryGetValue(id, out count) ? count : 0;
    }

    // 副本已进入次数，及地图表中的免费、付费次数
    public int GetDungeonEnterCount(int mapId, out int freeCount, out int payCount)
    {
        MapReference mr = Global.mapr_mgr.GetReference(mapId);
        freeCount = mr == null ? 0 : mr.FreeEnterCount;
        payCount = mr == null ? 0 : mr.PayEnterCount;
        return GetCount(dungeonEnterCount_, mapId);
    }

    public int GetActEnterCount(int actId)
    {
        return GetCount(actEnterCount_, actId);
    }

    public int GetBlessTempleCount(int index)
    {
        return GetCount(BlessTempleEnterCount_, index);
    }

    void LevelGiftReadAll(IntPtr extObj)
    {
        levelGiftRcvdMask.Read(ExtData.get_level_gift_bag(extObj));
    }

    public int FinishedStoryIndex
    {
        get { return finished_story_index_; }
    }

    void ReadStoryDungeonData(IntPtr extObj)
    {
        finished_story_index_ = ExtData.has_story_dungeon_data(extObj) ? ExtData.get_story_dungeon_data(extObj) : -1;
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
        if (!ExtData.has_group_fete_data(extObj))
            return;
        IntPtr fete = ExtData.get_group_fete_data(extObj);
        groupFeteCount = Proto.GroupFeteData.get_gfd_fete_count(fete);
        groupWishCount = Proto.GroupFeteData.get_gfd_wish_count(fete);
    }

    void ReadPlExtDataGroupTreeData(IntPtr extObj)
    {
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

    // 福运红包：本轮已领取的标记
    void ReadLuckRedEnvelopeEx(IntPtr extObj)
    {
        luckRedEnvelopFlag.Reset();
        if (!ExtData.has_luck_red_envelope_data(extObj))
            return;
        IntPtr p = ExtData.get_luck_red_envelope_data(extObj);
        if (LuckRedEnvelope.has_round(p) && LuckRedEnvelope.has_award(p))
            luckRedEnvelopFlag.Set(LuckRedEnvelope.get_round(p), true);
    }

    #region 公会邀请
    // 收到公会邀请（Proto.Group.InviteJoin），同一公会只留最新的一条
    void OnHandleGroupInvite(IntPtr ptr)
    {
        GroupInviteData data = GroupInviteData.Create(ptr);
        GroupInviteInfo.RemoveAll(d => d.GroupSn == data.GroupSn);
        GroupInviteInfo.Add(data);
        if (GroupInviteChanged != null)
            GroupInviteChanged();
    }

    // 已加入公会，邀请作废
    void ClearGroupInviteInfo()
    {
        GroupInviteInfo.Clear();
        if (GroupInviteChanged != null)
            GroupInviteChanged();
    }
    #endregion

    #region 坐骑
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
            bool up = level != horse.EquipLevel;
            horse.EquipLevel = level;
            if (OnEquipInfoUpdateEvent != null)
                OnEquipInfoUpdateEvent(up, C2SHorse.EquipInfoUpdate.get_equip_index(p));
        }
        if (C2SHorse.has_train_info_update(ptr) && OnHorseTrainEvent != null)
            OnHorseTrainEvent();
    }
    #endregion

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
    #endregion

    #region 扩展数据按需获取
    // 服务器回复请求的扩展数据（Proto.UpdateExtData），执行等待它的操作
    void OnUpdateExtData(IntPtr ptr)
    {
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
            OnUpdatePlayerExtDataActions.Remove(subid);
            if (action != null)
                action();
        }
    }

    public void TryGetExtData(int subid, Action onGot)
    {
        if (HasUpdatePlayerExtData.ContainsKey(subid))
        {
            if (onGot != null)
                onGot();
            return;
        }
        OnUpdatePlayerExtDataActions[subid] = onGot;
        using (var msg = new MsgPacket.RequestPlayeExtDataMsg(subid))
        {
            msg.Send();
        }
    }
    #endregion
}
