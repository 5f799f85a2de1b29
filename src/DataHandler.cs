/*
 * Routes incoming server messages to client handlers. Init binds each protocol id to a static
 * method, and each method receives the native message pointer, reads it through the Proto
 * accessors and passes it to the system that owns the data. Most handlers forward straight to a
 * singleton such as MainPlayer.Instance or to a data class, while a few do the work here.
 * OnRoleBehaviourSync is a second-level dispatcher that picks a sub-message by event type and
 * routes role appearance, departure, hit and miss events. OnFixGameConfig and OnFixScheduled
 * overwrite loaded configuration and schedule tables in place with values pushed by the server.
 */
using System;
using UnityEngine;

public static class DataHandler
{
    /// <summary>
    /// A message whose id has not been registered yet reaches none of these handlers. Several
    /// entries bind straight to handlers in other classes rather than to methods below.
    /// </summary>
    public static void Init()
    {
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Misc, MiscProcessor.OnMisc);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Sync, OnRoleBehaviourSync);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_SyncEvent, OnRolePropertySync);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_SyncPlayerLevel, OnMainPlayerPropertySync);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Skill, OnSkill);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Quest, MainPlayer.ProtoProcessor_Quest.Execute);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_DropItem, DropItemProcess.OnDropItem);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_UniversalParam, OnChatMessage);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Information, OnGameMessage);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Mail, OnMail);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_OfflineExp, OnOfflineExp);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Treasury, OnTreasuryMessage);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_Vip, OnVip);
        NetworkManager.RegisterProtocol((int)Protocol.C2S_FixScheduled, OnFixScheduled);
        NetworkManager.RegisterProtocol((int)Protocol.C2S_Country, OnCountry);
        NetworkManager.RegisterProtocol((int)Protocol.C2S_TeamDungeon, OnTeamDungeon);
        NetworkManager.RegisterProtocol((int)Protocol.C2S_DungeonRoomList, OnDungeonRoomList);
        NetworkManager.RegisterProtocol((int)Protocol.P2C_ActivityInfo, OnActivity);
        NetworkManager.RegisterProtocol((int)Protocol.C2S_FixGameConfig, OnFixGameConfig);
    }

    /// <summary>
    /// Applies server overrides to Global.config. Each key names a public property of GameConfig,
    /// and each value is JSON text for that property's type. The property is found by an exact,
    /// case-sensitive name match, and the text is parsed into that type and assigned. The parsed
    /// value is then passed to MiscHelper.Init.
    /// </summary>
    static void OnFixGameConfig(IntPtr ptr)
    {
        int nFixSize = Proto.FixGameConfig.modify_misc_config_size(ptr);
        for (int i = 0; i < nFixSize; ++i)
        {
            IntPtr obj = Proto.FixGameConfig.get_modify_misc_config(ptr, i);
            string strKey = Proto.KeyValue.get_key(obj);
            string strValue = Proto.KeyValue.get_value(obj);
            // The try covers one entry at a time, so a parse or assignment failure only logs a
            // stack trace and the loop goes on to the next pair.
            try
            {
                Type dataType = typeof(GameConfig);
                System.Reflection.PropertyInfo info = null;
                Type fieldType = null;

                foreach (System.Reflection.PropertyInfo tmpInfo in dataType.GetProperties())
                {
                    if (tmpInfo.Name == strKey)
                    {
                        info = tmpInfo;
                        fieldType = tmpInfo.PropertyType;
                        break;
                    }
                }
                // A key that matches no property is logged and skipped, and nothing is assigned
                // for it.
                if (null == info)
                {
                    LOG.Debug("Error, field name {0} is invalid, while setting Global.GameConfig", strKey);
                    continue;
                }
                object value = LitJson.JsonMapper.ToObject(fieldType, strValue);
                if (null == value)
                {
                    LOG.Debug("Error, cant get {0}", strKey);
                }
                info.SetValue(Global.config, value, null);

                // Runs after the assignment, once per applied entry, and receives the single
                // parsed value rather than the whole config.
                MiscHelper.Init(value);
            }
            catch (System.Exception ex)
            {
                if (null != ex)
                {
                    LOG.Trace(ex.StackTrace);
                }
            }
        }
    }

    #region const

    /// <summary>
    /// Forwards VIP data to the main player, which reads the message itself.
    /// </summary>
    static void OnVip(IntPtr ptr)
    {
        MainPlayer.Instance.OnVip(ptr);
    }
    #endregion

    #region EnterLeaveRole EnterLeaveObject

    /// <summary>
    /// Reached only through OnRoleBehaviourSync for an enter-role event. Builds a ClientRole from
    /// the appearance data, stamps it with the current map, creates its scene object and registers
    /// it, so that later sync, hp and leave messages can find it by sn.
    /// </summary>
    static void OnEnterRole(IntPtr ptr)
    {
        int type = Proto.RoleAppear.get_type(ptr);
        // When the hide-players setting is on in a city, type 0 roles are dropped before anything
        // is created or registered, so later messages for their sn find no role.
        if (Setting.HideAllPlayer && GameManager.isInGame && World.IsCity() && type == 0)
        {
            return;
        }
        ClientRole role = new ClientRole(type);
        // ReadAppear must fill the role first, because UpdateRoleDefine and CreateGameObject read
        // from it afterwards.
        role.ReadAppear(ptr);
        role.UpdateRoleDefine();
        role.SetRoleMap(World.currentMap.ID, World.currentMapSn);
        RoleObject obj = RoleObject.CreateGameObject(role, false);
        ClientRole.AddRole(role);

        // 在move==true之前，其他系统可能已经将frontage赋值，保证角色的面向与服务器同步
        if (role.move)
        {
            obj.RoleController.OnEventMove(role.Speed);
        }
        else if (Math.Abs(role.frontage_x) > float.Epsilon || Math.Abs(role.frontage_z) > float.Epsilon)
        {
            Vector3 front = new Vector3(role.frontage_x, 0, role.frontage_z);
            front.Normalize();
            obj.Transform.forward = front;
        }
    }

    /// <summary>
    /// Resolves the sn in a fixed order: client roles first, then map objects, and otherwise it is
    /// treated as a transmit-door effect.
    /// </summary>
    static void OnLeave(IntPtr obj)
    {
        int sn = Proto.Sync.Leave.get_sn(obj);
        ClientRole role = ClientRole.Find(sn);
        if (role != null)
        {
            // The selection is cleared before the role is destroyed. Setting curSelected to null
            // also fires the selection-changed callbacks, so listeners drop the role while it
            // still exists.
            if (GameData.curSelected != null && GameData.curSelected.Sn == role.Sn)
            {
                GameData.curSelected = null;
            }
            ClientRole.Destroy(role);
        }
        else if (MapObject.FindBySN(sn) != null)
        {
            MapObject.onDestroy(sn);
        }
        else
        {
            TransmitDoorController.DestroyEffectObject(sn);
        }
    }

    static void OnRolePropertySync(IntPtr obj)
    {
        int sn = Proto.SyncEvent.get_sn(obj);
        ClientRole role = ClientRole.Find(sn);
        // Sync events for an sn with no registered role are ignored.
        if (role != null) role.Sync(obj);
    }

    static void OnMainPlayerPropertySync(IntPtr obj)
    {
        MainPlayer.Instance.SyncProperty(obj);
    }

    static void OnRoleBehaviourSync(IntPtr obj)
    {
        // Dispatches on the sub-id, and each case pulls its own sub-message from the same pointer.
        // Event types not listed here fall through and are ignored.
        int event_type = Proto.Sync.get_subid(obj);
        switch (event_type)
        {
            case (int)Proto.Sync.EventType.SEVT_SKILL_MISS:
                SyncSkillMiss(Proto.Sync.get_skill_miss(obj));
                break;
            case (int)Proto.Sync.EventType.SEVT_SKILL_CAST:
                // Cast events go only to the main player, whichever role cast them.
                IntPtr cast = Proto.Sync.get_cast(obj);
                MainPlayer.Instance.SyncCast(cast);
                break;
            case (int)Proto.Sync.EventType.SEVT_ENTERROLE:
                IntPtr enter = Proto.Sync.get_enter_role(obj);
                OnEnterRole(enter);
                break;
            case (int)Proto.Sync.EventType.SEVT_LEAVE:
                IntPtr leavePtr = Proto.Sync.get_leave(obj);
                OnLeave(leavePtr);
                break;
            case (int)Proto.Sync.EventType.SEVT_ENTER_OBJ:
                IntPtr enterObj = Proto.Sync.get_enter_object(obj);
                MapObject.Create(enterObj);
                break;
            case (int)Proto.Sync.EventType.SEVT_HP_CHANGE:
                OnHpChange(Proto.Sync.get_hp_change(obj));
                break;
        }
    }

    /// <summary>
    /// Copies the hit into a DamageWaitTime and, if the target role is known, raises property
    /// change kind 0 on it. When the skill or buff id resolves to an area skill, the first asset
    /// path of that skill is also played as an action on the target's scene object, with a zero
    /// offset.
    /// </summary>
    static void OnHpChange(IntPtr ptr)
    {
        DamageWaitTime dt = new DamageWaitTime();
        dt.damage = Proto.HPChange.get_value(ptr);
        dt.damageRes = Proto.HPChange.get_mhp(ptr);
        dt.is_cr = Proto.HPChange.get_is_chr(ptr);
        dt.is_dead = Proto.HPChange.get_is_dead(ptr);
        dt.sys = Proto.HPChange.get_sys(ptr);
        dt.skillorbuffid = Proto.HPChange.get_refid(ptr);
        int target = Proto.HPChange.get_role_sn(ptr);
        dt.SkillUser = Proto.HPChange.get_caster_sn(ptr);
        ClientRole role = ClientRole.Find(target);
        if (role != null)
        {
            role.RaisePropertyUIChanged(0, dt, -1);
        }

        SkillReference reference = Global.sr_mgr.GetReference(dt.skillorbuffid);
        if (reference != null && SkillReference.IsAOE(reference))
        {
            RoleObject robj = RoleObject.Getrole(role);
            if (robj != null)
            {
                robj.mActionPerformer.StartAction(reference.AssetPath1, target, Vector3.zero, EventPart.skill, null);
            }
        }
    }

    /// <summary>
    /// Raises property change kind 1 with no payload on the target role; unknown targets are
    /// ignored.
    /// </summary>
    static void SyncSkillMiss(IntPtr obj)
    {
        int sn = Proto.Sync.SkillMiss.get_target_sn(obj);
        ClientRole role = ClientRole.Find(sn);
        if (role == null) return;

        role.RaisePropertyUIChanged(1, null, -1);
    }
    #endregion

    #region Skill
    static void OnSkill(IntPtr ptr)
    {
        MainPlayer.Instance.OnSkill(ptr);
    }


    #endregion

    #region Chat
    /// <summary>
    /// Chat messages are dropped while no Chat instance exists.
    /// </summary>
    static void OnChatMessage(IntPtr ptr)
    {
        if (Chat.Instance != null)
        {
            Chat.Instance.OnChatProto(ptr);
        }
    }


    #endregion

    #region GameMessage
    static void OnGameMessage(IntPtr ptr)
    {
        GameMessgeUI.OnGameMessage(ptr);
    }


    #endregion

    #region TeamDungeon

    /// <summary>
    /// 获取队伍信息（创建队伍、解散队伍、玩家加入队伍、玩家离开队伍、玩家登陆、玩家离开等）
    /// </summary>
    static void OnDungeonRoomList(IntPtr ptr)
    {
        EliteDungeonData.OnDungeonRoomList(ptr);
    }


    /// <summary>
    /// 精英副本操作返回
    /// </summary>
    static void OnTeamDungeon(IntPtr ptr)
    {
        EliteDungeonData.OnTeamDungeon(ptr);
    }

    #endregion

    #region Mail

    static void OnMail(IntPtr ptr)
    {
        MainPlayer.ProtoProcessor_Mail.Execute(ptr);
    }

    #endregion

    #region OfflineExp
    static void OnOfflineExp(IntPtr ptr)
    {
        MainPlayer.Instance.OfflineExpReadAll(ptr);
    }
    #endregion

    #region Activity
    static void OnActivity(IntPtr ptr)
    {
        ActivityData.Instance.OnActivity(ptr);
    }
    #endregion

    #region Treasury

    /// <summary>
    /// The message is forwarded only while a Treasury instance exists; otherwise it is dropped.
    /// </summary>
    static void OnTreasuryMessage(IntPtr ptr)
    {
        if (Treasury.Instance != null)
        {
            Treasury.OnTreasury(ptr);
        }
    }
    #endregion

    #region FixScheduled
    /// <summary>
    /// Replaces time windows with server values in three passes. First the schedule entries are
    /// written by id, then every cross-server activity is reset to -1 in all ten fields, and then
    /// the activity entries are written by id. Because the reset runs first, a cross-server
    /// activity absent from this message ends with every field at -1. Ids with no loaded reference
    /// are skipped. Check runs after each write, and RaiseScheduledEvent fires once at the end.
    /// </summary>
    static void OnFixScheduled(IntPtr ptr)
    {
        int fixSize = Proto.FixScheduled.schedule_size(ptr);
        for (int i = 0; i < fixSize; ++i)
        {
            IntPtr fixSchedule = Proto.FixScheduled.get_schedule(ptr, i);
            int id = Proto.FixScheduled.Fix.get_id(fixSchedule);
            int beginMonth = Proto.FixScheduled.Fix.get_begin_month(fixSchedule);
            int beginDay = Proto.FixScheduled.Fix.get_begin_day(fixSchedule);
            int beginWeekDay = Proto.FixScheduled.Fix.get_begin_weekday(fixSchedule);
            int beginHour = Proto.FixScheduled.Fix.get_begin_hour(fixSchedule);
            int beginMinute = Proto.FixScheduled.Fix.get_begin_minute(fixSchedule);
            int endMonth = Proto.FixScheduled.Fix.get_end_month(fixSchedule);
            int endDay = Proto.FixScheduled.Fix.get_end_day(fixSchedule);
            int endWeekDay = Proto.FixScheduled.Fix.get_end_weekday(fixSchedule);
            int endHour = Proto.FixScheduled.Fix.get_end_hour(fixSchedule);
            int endMinute = Proto.FixScheduled.Fix.get_end_minute(fixSchedule);

            ScheduledReference scheduledRef = Global.schedule_mgr.GetReference(id);
            if (null != scheduledRef)
            {
                // Values are narrowed to short, which is the type the reference fields take.
                scheduledRef.BeginMonth = (short)beginMonth;
                scheduledRef.BeginDay = (short)beginDay;
                scheduledRef.BeginWeekDay = (short)beginWeekDay;
                scheduledRef.BeginHour = (short)beginHour;
                scheduledRef.BeginMinute = (short)beginMinute;
                scheduledRef.EndMonth = (short)endMonth;
                scheduledRef.EndDay = (short)endDay;
                scheduledRef.EndWeekDay = (short)endWeekDay;
                scheduledRef.EndHour = (short)endHour;
                scheduledRef.EndMinute = (short)endMinute;
                scheduledRef.Check();
            }
        }
        Global.activity_mgr.ForEachCrossServer((ActivityReference ar) => 
        {
            ar.BeginMonth = -1;
            ar.BeginDay = -1;
            ar.BeginWeekDay = -1;
            ar.BeginHour = -1;
            ar.BeginMinute = -1;
            ar.EndMonth = -1;
            ar.EndDay = -1;
            ar.EndWeekDay = -1;
            ar.EndHour = -1;
            ar.EndMinute = -1;
            ar.Check();
        });
        // fixSize is reused for the activity list, since the schedule loop has finished by this
        // point.
        fixSize = Proto.FixScheduled.activity_size(ptr);
        for (int i = 0; i < fixSize; ++i)
        {
            IntPtr fixSchedule = Proto.FixScheduled.get_activity(ptr, i);
            int id = Proto.FixScheduled.Fix.get_id(fixSchedule);
            int beginMonth = Proto.FixScheduled.Fix.get_begin_month(fixSchedule);
            int beginDay = Proto.FixScheduled.Fix.get_begin_day(fixSchedule);
            int beginWeekDay = Proto.FixScheduled.Fix.get_begin_weekday(fixSchedule);
            int beginHour = Proto.FixScheduled.Fix.get_begin_hour(fixSchedule);
            int beginMinute = Proto.FixScheduled.Fix.get_begin_minute(fixSchedule);
            int endMonth = Proto.FixScheduled.Fix.get_end_month(fixSchedule);
            int endDay = Proto.FixScheduled.Fix.get_end_day(fixSchedule);
            int endWeekDay = Proto.FixScheduled.Fix.get_end_weekday(fixSchedule);
            int endHour = Proto.FixScheduled.Fix.get_end_hour(fixSchedule);
            int endMinute = Proto.FixScheduled.Fix.get_end_minute(fixSchedule);

            ActivityReference actRef = Global.activity_mgr.GetReference(id);
            if (null != actRef)
            {
                actRef.BeginMonth = (short)beginMonth;
                actRef.BeginDay = (short)beginDay;
                actRef.BeginWeekDay = (short)beginWeekDay;
                actRef.BeginHour = (short)beginHour;
                actRef.BeginMinute = (short)beginMinute;
                actRef.EndMonth = (short)endMonth;
                actRef.EndDay = (short)endDay;
                actRef.EndWeekDay = (short)endWeekDay;
                actRef.EndHour = (short)endHour;
                actRef.EndMinute = (short)endMinute;
                actRef.Check();
            }
            Debug.Log("11111111111111111111111111111111111111111111OnFixScheduled : id " + id);
        }
        // Fired after both lists are applied, so listeners see the final state.
        ActivityManager.RaiseScheduledEvent();
    }
    #endregion

    #region Country
    static void OnCountry(IntPtr ptr)
    {
        // Each handled sub-id reads its own sub-message and forwards it to the main player; any
        // other sub-id is ignored.
        int subid = Proto.C2SCountry.get_subid(ptr);
        switch (subid)
        {
            case 3:
                IntPtr candidate = Proto.C2SCountry.get_candidate_list(ptr);
                MainPlayer.Instance.OnCandidateList(candidate);
                break;
            case 5:
                // candidate is the variable declared in the case 3 section, because all sections
                // of a C# switch share one scope.
                candidate = Proto.C2SCountry.get_update_candidate(ptr);
                MainPlayer.Instance.OnUpdateCandidate(candidate);
                break;
            case 7:
                IntPtr official = Proto.C2SCountry.get_official_list(ptr);
                MainPlayer.Instance.OnOfficialList(official);
                break;
            case 17:
                IntPtr war = Proto.C2SCountry.get_country_war(ptr);
                MainPlayer.Instance.OnCountryWar(war);
                break;
            case 15:
                IntPtr rep = Proto.C2SCountry.get_reput_rank(ptr);
                MainPlayer.Instance.OnReputRank(rep);
                break;
            case 18:
                IntPtr melee = Proto.C2SCountry.get_country_melee(ptr);
                MainPlayer.Instance.OnCountryMelee(melee);
                break;
            default:
                break;
        }
    }
    #endregion

}
