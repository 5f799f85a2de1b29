/*
 * Handles the local player's side of several game systems: the shortcut bar, monthly and daily
 * sign-in, single-recharge reward flags, skills and targeting rules, and the three sky book lists
 * (天宝). Server data arrives as native pointers read through Proto accessors. Handlers store the
 * values in fields and then raise events such as MonthSignEvent or OnSkyChangedEvent for
 * listeners. Outgoing requests are built as MsgPacket objects and sent, mostly inside using
 * blocks. While StateSoul is set, shortcut and skill lookups switch to the soul_ arrays, which
 * InitSoulSkill and InitSoulShortCut fill from MainSoul. Targeting checks return ErrorCodes
 * values, where NONE means the action is allowed.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using static Proto;

/**
 * 主角
 */
partial class MainPlayer : ClientRole
{
    //快捷栏
    public void ClearShortCut()
    {
        // Resets every slot of the player's own bar, not the soul bar. It raises a change event
        // for each slot so listeners can refresh that index.
        for (int i = 0; i < shortCuts_.Length; ++i)
        {
            shortCuts_[i].Reset();
            RaiseShortCutChangedEvent(i, shortCuts_[i]);
        }
    }
   public void ShortcutSet(int shortcutIndex, int shortcutType, int targetID)
    {
        // Only sends the request. Nothing in this method changes shortCuts_. The using block
        // disposes the packet after Send.
        using (var c = new MsgPacket.SetShortcut())
        {
            c.SetIndex(shortcutIndex);
            c.SetId(targetID);
            c.SetType(shortcutType);
            c.Send();
        }
    }
    //设置使用道具
   public void ShortcutSetItem(short bagIndex, short shortcutIndex)
    {
        // Type 1 marks an item shortcut. The id sent is the refid of whatever sits in bag slot
        // bagIndex, and that slot is read directly, so it must be occupied.
        ShortcutSet(shortcutIndex, 1, MainPlayer.Instance.Bag[bagIndex].refid);
    }
    //设置使用技能
   public void ShortcutSetSkill(short skillRefid, short shortcutIndex)
    {
        // Type 0 marks a skill shortcut, and the skill refid is sent as the target id.
        ShortcutSet(shortcutIndex, 0, skillRefid);
    }
    //移动快捷方式
   public void ShortcutMove(short oldIndex, short newIndex)
   {
   }
    // 获取快捷银
   public ShortCut GetShortCut(int index)
   {
       //player in soul
       if (StateSoul)
       {
           // While in soul state the soul bar is used instead. The index must be in range for
           // whichever array is chosen.
           return soul_short_cuts_[index];
       }
       return shortCuts_[index];
   }
   
   /// <summary>
   /// Returns the player's own bar array itself, whatever the soul state, so writes by callers
   /// change the live slots.
   /// </summary>
   public ShortCut[] GetshortCuts()
   {
       return shortCuts_;
   }

   public void InitSoulShortCut()
   {
       // Without an active soul nothing is rebuilt, and the soul bar keeps its current contents.
       if (MainSoul == null)
	   {
		    return;
	   }
	   // Every slot is blanked first, so slots past the last skill placed below end up empty.
	   for (int i = 0; i < soul_short_cuts_.Length; ++i)
	   {
            soul_short_cuts_[i].refid = 0;
            soul_short_cuts_[i].Pos_ = 0;
	   }
       //魂侍技能
       int ii = 0;
       // Starts at 1 because NormalAttack uses soul_skills_[0], so the normal attack never goes on
       // the bar. Only TriggerType 1 skills are placed, packed from slot 0 upward. For example, if
       // soul skills 1 and 3 qualify, they land in bar slots 0 and 1.
       for (int i = 1; i < soul_skills_.Length; ++i )
       {
           if (soul_skills_[i] != null)
           {
               SkillReference soul_ref = soul_skills_[i].reference;
               if (soul_ref.TriggerType == 1)
               {
                   soul_short_cuts_[ii] = new ShortCut(ii,soul_ref.ID);
                     ++ii;
               }
           }
       }
   }
   
    
    /// <summary>
    /// 月签到
    /// </summary>
    public void ReadMonthSign(IntPtr extDataPtr)
    {
        // Bulk load from ext data. Unlike OnMonthSignDays, it raises no event.
        month_sign = Proto.ExtData.get_month_sign(extDataPtr);
        month_sign_reward = Proto.ExtData.get_month_sign_rewarded(extDataPtr);
    }

    public void OnMonthSignDays(IntPtr ptr)
    {
        // Reply handler: stores the new days and rewarded values, then passes the same two values
        // to MonthSignEvent listeners.
        month_sign = Proto.Misc.MonthSignResult.get_days(ptr);
        month_sign_reward = Proto.Misc.MonthSignResult.get_rewarded(ptr);
        if (MonthSignEvent != null)
        {
            MonthSignEvent(month_sign, month_sign_reward);
        }
    }

    public void SendMonthSignRequestMsg()
    {

       // The request carries no fields.
       using(var c = new MsgPacket.MonthSignRequestMsg())
        {
            c.Send();
        }

    }
  
    //每日喜签
    private void SignInReadAll(IntPtr obj)
   {
       // signCount is used as a bit mask, and bit 0 is taken as the signed-today flag. For
       // example, 5 (binary 101) reads as signed today.
       signIn_.signTime_ = Proto.ExtData.get_sign_time(obj);
       signIn_.signCount = Proto.ExtData.get_sign_count(obj);
       signIn_.isToday_ = (signIn_.signCount & 0x01) == 0 ? false : true;
    }
   
    public void OnSignInProto(IntPtr ptr)
   {
       int count = 0;
       // mcount is the server's day count. The branches below rebuild the local mask from it.
       int mcount = Proto.Misc.Sign.get_count(ptr);
       bool isToday = Proto.Misc.Sign.get_is_today(ptr);
       signIn_.isToday_ = isToday;
       // Not signed today with a count of 1 clears the record. Not signed with a count n above 1
       // rebuilds bits 1 to n-1 with bit 0 clear. Signed today only sets bit 0, and only if it is
       // not set yet.
       if (mcount == 1 && isToday == false)
       {
           signIn_.signCount_ = 0;
       }
       else if (isToday == false )
       {
           for (int i = 1; i < mcount; ++i)
           {
               // The & 0x1F keeps the shift within 0..31. For example, with mcount 4 the bits 1, 2
               // and 3 are set, giving 14.
               count |= 1 << (i & 0x1F);
           }
           signIn_.signCount = count;
       }
       else if (isToday == true && (signIn_.signCount % 2) != 1)
       {
           // The value is even here, so adding 1 only sets bit 0 and leaves the other day bits
           // alone. For example, 6 becomes 7.
           signIn_.signCount++;
       }
       // Listeners receive the server's raw count and flag, not the recomputed mask.
       if (SignInChangedEvent != null)
       {
           SignInChangedEvent(isToday, mcount);
       }
   }

   //外来设置喜签记录
   public void OnSignInSet()
   {
       // The request carries no fields.
       using (var c = new MsgPacket.SetSignIn())
       {
           c.Send();
       }
   }

    public void ReadSinglePayData(IntPtr ptr)
    {
        // When ext data has no single_pay field, SinglePayList is left as it is. Unlike the
        // activity variant, no Reset happens before Read.
        if (Proto.ExtData.has_single_pay(ptr) == false) return;
        IntPtr singlePayPtr = Proto.ExtData.get_single_pay(ptr);
        SinglePayList.Read(singlePayPtr);
    }
    /// <summary>
    /// 读取单笔豪充数据，活动启动和领取后进行刷新
    /// </summary>
    /// <returns></returns>
    public void ReadSinglePayActivtyData(IntPtr ptr)
    {
        // Resets the list before reading the fresh activity data, then notifies OnEventSinglePay
        // listeners.
        IntPtr singlePayPtr = Proto.C2SActivity.SinglePay.get_data(ptr);
        SinglePayList.Reset();
        SinglePayList.Read(singlePayPtr);

        if (OnEventSinglePay != null)
        {
            OnEventSinglePay();
        }
    }

    public bool IsCanGetAward(int index)
    {
        // Each reward index k uses a pair of positions, 2k+1 and 2k+2. It is claimable when the
        // first is set and the second is clear. For example, index 0 tests positions 1 and 2, and
        // index 2 tests 5 and 6. HasGetAwarded tests only the second position.
        return SinglePayList.IsSet(2 * (index + 1) - 1) && !SinglePayList.IsSet(2 * (index + 1));
    }
    public bool HasGetAwarded(int index)
    {
        return SinglePayList.IsSet(2 * (index + 1));
    }

   
    // 是否有领取
    public bool HasGetAward()
    {

        // Returns false when config or its items are missing. Otherwise it applies the same pair
        // test as IsCanGetAward to each configured item and stops at the first match.
        SinglePayConfig config = Global.config.single_pay;
        if (config == null || config.items == null) return false;
        bool bflg = false;
        for (int i = 0; i < config.items.Length; i++)
        {
            if (SinglePayList.IsSet(2 * (i + 1) - 1) && !SinglePayList.IsSet(2 * (i + 1)))
            {
                bflg = true;
                break;
            }
           
        }
        return bflg;
    }
    //有领奖项
    public bool CanGetAward()
    {
        // Counts items whose second position is clear, ignoring the first. The result is true as
        // soon as the count is at least one.
        int cnt = 0;
        SinglePayConfig config = Global.config.single_pay;
        if (config == null || config.items == null) return false;
        for (int i = 0; i < config.items.Length; i++)
        {
            if (SinglePayList.IsSet(2 * (i + 1)))
            {
                continue;
            }
            cnt++;
        }
        return cnt > 0;
    }
    //获取普通技能
    public ClientSkill NormalAttack
    {
        get
        {
            // Slot 0 of whichever skill array is active serves as the normal attack.
            if (StateSoul)
            {
                return soul_skills_[0];
            }
            else
            {
                return Skills[0];
            }
        }
    }
    public void OnSkill(IntPtr ptr)
    {
        // subid 2 and subid 8 both lead to OnSkillClear, and 3 updates a single skill. 5, 6 and
        // any other value are ignored.
        int subid = Proto.C2SSkill.get_subid(ptr);
        switch (subid)
        {
            case 2:
                {
                    IntPtr ptr2 = Proto.C2SSkill.get_clear(ptr);
                    OnSkillClear(ptr2);
                }
                break;
            case 3:
                {
                    IntPtr ptr2 = Proto.C2SSkill.get_skill_info(ptr);
                    OnSkillInfo(ptr2);
                }
                break;
            case 5:
                break;
            case 6:
                break;
            case 8:
                {
                    IntPtr ptr2 = Proto.C2SSkill.get_clear_skill(ptr);
                    OnSkillClear(ptr2);
                }
                break;
        }
    }
    private void OnSkillInfo(IntPtr ptr)
    {
        // index is the server's slot in Skills. An empty slot gets a new ClientSkill, and an
        // occupied one is re-read in place.
        int index = Proto.C2SSkill.SkillInfo.get_index(ptr);
        IntPtr ptr2 = Proto.C2SSkill.SkillInfo.get_skill(ptr);
        bool sucess = Proto.C2SSkill.SkillInfo.get_success(ptr);
        ClientSkill skill = Skills[index];
        if (skill == null)//添加新技能
        {
            skill = new ClientSkill();
            skill.Read(ptr2);
            Skills[index] = skill;
            // The add events fire only for a newly created skill and only when the success flag is
            // set. A reference Type of 1 also raises the special-skill event.
            if (sucess)
            {
                //添加技能
                if (AddNewSkillEvent != null)
                {
                    AddNewSkillEvent(skill.reference);
                }

                //添加新的专属技能
                if (skill.reference.Type == 1)
                {
                    if (AddNewSpecialSkillEvent != null)
                    {
                        AddNewSpecialSkillEvent(skill);
                    }
                }
            }

            
        }
        else
        {
            skill.Read(ptr2);
        }
        // The upgrade prompt appears for any skill above level 1 after the read, whether the skill
        // is new or existing.
        if (skill.level > 1)
        {

            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.SKILL_LEVEL_UPGRADE_OK), skill.reference.Name), false,0, maxlevelGift);

        }
        // The list refresh and property-change notification run after every update, even when no
        // add event fired.
        RaiseUpdateList(true);
        OnPlayerPropertyChanged(Quest.PlayerProperty.Skill);

    }
    private void OnSkillClear(IntPtr ptr)
    {
        // Index 0 is skipped, so the skill in slot 0 keeps its level. Every other present skill
        // drops to level 1.
        for (int i = 1; i < Skills.Length; ++i)
        {
            if (Skills[i] != null)
            {
                Skills[i].level = 1;
            }
        }
        RaiseUpdateList(true);
    }

    void OnSkillRemoved(IntPtr ptr)
    {
        int refid = Proto.RefID.get_refid(ptr);
        // The loop does not stop at the first hit, so every slot holding a matching refid is
        // cleared.
        for (var i = 0; i < Skills.Length; ++i)
        {
            ClientSkill skill = Skills[i];
            if (skill == null)
            {
                continue;
            }

            if (skill.refid != refid)
            {
                continue;
            }

            Skills[i] = null;
        }
    }

    private void SkillReadAll(IntPtr obj)
    {
        // Fills slots 0 to count-1 in order. Slots at or past count are not cleared. count must
        // not exceed Skills.Length, or indexing throws.
        int count = Proto.SkillArray.skill_size(obj);
        for (int i = 0; i < count; ++i)
        {
            IntPtr oneSkillPtr = Proto.SkillArray.get_skill(obj, i);
            ClientSkill skill = new ClientSkill();
            skill.Read(oneSkillPtr);
            Skills[i] = skill;
        }
    }

    public ClientSkill SkillGetByRefid(int refid, bool isPlayer = false)
    {
        //player in soul
        if (StateSoul && !isPlayer)
        {
            int length = soul_skills_.Length;
            for (int i = 0; i < length; ++i)
            {
                if (soul_skills_[i] != null && soul_skills_[i].refid == refid)
                {
                    return soul_skills_[i];
                }
            }
            return null;
        }
        else
        {
            int length = Skills.Length;
            for (int i = 0; i < length; ++i)
            {
                if (Skills[i] != null && Skills[i].refid == refid)
                {
                    return Skills[i];
                }
            }
            return null;
        }
        
    }

    public int SkillGetIndex(int refid, bool isPlayer = false)
    {
        // Picks the array by the same rule as SkillGetByRefid and returns the slot of the first
        // match. The result is -1 when the chosen array has no match.
        if (StateSoul && !isPlayer)
		{
			int length1 = soul_skills_.Length;
			for (int i = 0; i < length1; ++i)
			{
				if (soul_skills_[i] != null && soul_skills_[i].refid == refid)
				{
					return i;
				}
			}
		}
		else
		{
			int length2 = Skills.Length;
			for (int i = 0; i < length2; ++i)
			{
				if (Skills[i] != null && Skills[i].refid == refid)
				{
					return i;
				}
			}
		}
        return -1;
    }

    public ClientSkill[] GetSkillArray()
    {
        return Skills;
    }
    public void InitSoulSkill()
    {
        //创建魂侍所有技能
        if (MainSoul == null)
	    {
		    return;
	    }

	    // Clears all soul slots, then creates one skill per entry of the soul's Skill list at the
	    // same position. Entry 0 therefore becomes the attack that NormalAttack returns in soul
	    // state.
	    for (int i = 0; i < soul_skills_.Length; ++i)
	    {
            soul_skills_[i] = null;
	    }
	    SoulReference soul_ref = MainSoul.Prop;
	    for (int i = 0; i < soul_ref.Skill.Length; ++i)
	    {
		    int skill_ref = soul_ref.Skill[i].skill_ref;

		    ClientSkill skill = ClientSkill.Create(skill_ref);

			soul_skills_[i] = skill;
	    }
    }
    public ClientSkill GetSpecialSkill()
    {
        //魂侍无专属技能
        if (StateSoul)
        {
            return null;
        }
        for (int i = 0; i < Skills.Length; ++i)
        {
            if (Skills[i] != null && Skills[i].reference.Type == 1)
            {
                return Skills[i];
            }
        }
        return null;
    }

    /// <summary>
    /// //自身是否能够自动攻击
    /// </summary>
    /// <returns></returns>
    public int CanAttack()
    {
        // A failed skill-action check and a cleared attack state both produce ACTION_MUTEX.
        if (!CanActionNow_Skill() || !StateAttack)
        {
            return ErrorCodes.ACTION_MUTEX;
        }

        return ErrorCodes.NONE;
    }
    /// <summary>
    /// // 自身是否能释放技能（包括通过控制技能）
    /// </summary>
    /// <returns></returns>
    public int CanCastSkill()
    {
        if (!CanActionNow_Skill()  || !StateSkill)
        {
            return ErrorCodes.ACTION_MUTEX;
        }

        return ErrorCodes.NONE;
    }
    
    public int IsSkillReady(ClientSkill skill)
    {
        //技能是否有共有CD
        if (!skill.reference.IgnorePublicCD && GameTimer.mtime < publicCDEndTime_)
        {
            return ErrorCodes.IN_PUBLIC_CD;
        }

        //技能有独有冷却
        if (skill.cdremain > 0)
        {
            return ErrorCodes.SKILL_IN_CD;
        }


        return ErrorCodes.NONE;

    }


    public  bool InSkillDistance ( ClientSkill skill, ClientRole target)
    {
        // Maps the role to its scene object. The result is false if the role, its reference or its
        // object is missing.
        if (target == null || target.RoleRef == null)
        {
            return false;
        }
        RoleObject crole = RoleObject.Getrole(target);
        if (crole == null)
        {
            return false;
        }

        return InSkillDistance(skill, crole);
    }
    //技能距离通过 target 身体半径以及施放技能者作为判断标准
    public bool InSkillDistance(ClientSkill skill, RoleObject target)
    {
        if (skill == null || target == null || target.cr == null || target.cr.RoleRef == null)
        {
            return false;
        }
        // Compares squared horizontal distance on x and z, ignoring height, against squared reach,
        // which avoids a square root. Reach is the skill distance plus body radius / 100. For
        // example, distance 3 and radius 50 give 3.5, so d2 must be under 12.25. The caster
        // position is always RoleObject.mainPlayer.
        float targetRadius = target.cr.RoleRef.BodyRadius;
        //主角和目标距离小于技能的最大范围 (施放技能对象只有主角)
        float dx = RoleObject.mainPlayer.Transform.position.x - target.Transform.position.x;
        float dy = RoleObject.mainPlayer.Transform.position.z - target.Transform.position.z;
        float d2 = dx * dx + dy * dy;
        var skillDis = (skill.distance + targetRadius / 100f );
        return d2 < skillDis * skillDis;
    }

    public int CanCastSkillOnTarget(ClientSkill skill, ClientRole target)
    {
        // 没目标攻击自己
        {
            // A self-only skill rejects any non-null target other than the player. A skill that is
            // neither self-only nor needs a target falls through to NONE.
            if (skill.CastOnSelf)//必须对自己放
            {
                if (target != null && target.Sn != MainPlayer.Instance.Sn)
                {
                    return ErrorCodes.SKILL_SELF_CAST_ONLY;
                }
            }
            else if (skill.NeedTarget)
            {

                if (target == null)
                {
                    return ErrorCodes.SKILL_NEED_TARGET;
                }

                // Monsters and NPCs take the PvE path. Filter 2 rejects them. Friendly ones accept
                // only friendly skills. Others reject friendly skills and dead targets.
                if (target.IsMonster || target.IsNpc)
                {
					if (skill.reference.Filter == 2)
					{
						return ErrorCodes.SKILL_NEED_PVP;
					}

                    if (IsDefinitelyFriend(target))
                    {
                        if (skill.CastOnFriend)
                        {
                            return ErrorCodes.NONE;
                        }
                        else
                        {
                            return ErrorCodes.SKILL_NEED_ENEMY_TARGET;
                        }
                    }
                    else
                    {
                        if (skill.CastOnFriend)
                        {
                            return ErrorCodes.SKILL_NEED_FRIENDLY_TARGET;
                        }

                        if (target.StateDead)
                        {
                            return ErrorCodes.TARGET_DEAD;
                        }

                        return ErrorCodes.NONE;
                    }
                }

                // PVP...
				if (skill.reference.Filter == 1)
				{
					return ErrorCodes.SKILL_NEED_PVE;
				}

                if (IsDefinitelyEnemy(target))
                {
                    if (skill.CastOnFriend)
                    {
                        return ErrorCodes.SKILL_NEED_FRIENDLY_TARGET;
                    }

                    if (target.StateDead)
                    {
                        return ErrorCodes.TARGET_DEAD;
                    }

                    if (InProtectMode())
                    {
                        return ErrorCodes.CANNOT_ATTACK_PLAYER_FROM_PROTECT_MODE;
                    }

                    if (target.InProtectMode())
                    {
                        return ErrorCodes.CANNOT_ATTACK_PLAYER_IN_PROTECT_MODE;
                    }

                    // 免战
                    if (PvpProtectMode())
                    {
                        return ErrorCodes.CANNOT_ATTACK_PLAYER_FROM_PROTECT_ITEM;
                    }

                    
                    // 被免战
                    if (target.PvpProtectMode())
                    {
                        return ErrorCodes.CANNOT_ATTACK_PLAYER_IN_PROTECT_ITEM;
                    }

                    return ErrorCodes.NONE;
                }
                else if (IsDefinitelyFriend(target))
                {
                    if (skill.CastOnFriend)
                    {
                        return ErrorCodes.NONE;
                    }
                    else
                    {
                        return ErrorCodes.SKILL_NEED_ENEMY_TARGET;
                    }
                }
                else // 不明确，也只能打人
                {
                    // A player who is neither a definite enemy nor a definite friend cannot be
                    // targeted, and this is reported as SKILL_NEED_TARGET.
                    return ErrorCodes.SKILL_NEED_TARGET;
                }
            }

        }

        return ErrorCodes.NONE;
    }

    public bool IsDefinitelyFriend(ClientRole role)
    {
        // NPC must be secured
        if (role.IsQuestNpc)
        {
            return true;
        }
        if (role.IsPlayer)
        {
            if (role.Sn == Sn)
            {
                return true;
            }

            if (World.IsArena())
            {
                return false;
            }

            return IsFriendlyCamp(this, role);
        }

        if (role.IsMonster && IsFriendlyCamp(this, role))
        {
            return true;
        }

        return false;
    }

    public bool IsDefinitelyEnemy(ClientRole role)
    {
        // NPC must be secured
        if (role.IsQuestNpc)
        {
            return false;
        }

        if (role.IsPlayer)
        {
            if (role.Sn == Sn)
            {
                return false;
            }

            if (World.IsArena())
            {
                return true;
            }

            // 据点战， 边境，围城，混战,排行搏斗场
            if (!World.IsBorder() && !World.IsBattleField() && !World.IsCountryWar() && !World.IsCampArena() && !World.IsCountryMelee())
            {
                return false;
            }

            return IsEnemyCamp(this, role);
        }

        if (role.IsMonster && IsEnemyCamp(this, role))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 检查目标是否可以释放锁定的技能
    /// </summary>
    /// <param name="role"></param>
    /// <param name="damage">true：伤害目标  false：辅助目标</param>
    /// <returns></returns>
    public bool CastOnPlayerTarget(ClientRole role, bool damage, out int errorCode)
    {
        // The return value is true only when errorCode ends as NONE. Self or dead targets return
        // false while errorCode stays NONE, so callers should test the bool rather than the code.
        errorCode = ErrorCodes.NONE;

        if (IsDefinitelyEnemy(role))
        {
            if (damage)
            {
                if (MainPlayer.Instance.Sn == role.Sn)
                {
                    return false;
                }

                if (role.StateDead)
                {
                    return false;
                }

                if (InProtectMode())
                {
                    errorCode = ErrorCodes.CANNOT_ATTACK_PLAYER_FROM_PROTECT_MODE;
                }
                else if (role.InProtectMode())
                {
                    errorCode = ErrorCodes.CANNOT_ATTACK_PLAYER_IN_PROTECT_MODE;
                }
                // 免战
                else if (PvpProtectMode())
                {
                    errorCode = ErrorCodes.CANNOT_ATTACK_PLAYER_FROM_PROTECT_ITEM;
                }
                // 被免战
                else if (role.PvpProtectMode())
                {
                    errorCode = ErrorCodes.CANNOT_ATTACK_PLAYER_IN_PROTECT_ITEM;
                }
                else
                {
                    errorCode = ErrorCodes.NONE;
                }
            }
            else
            {
                errorCode = ErrorCodes.SKILL_NEED_FRIENDLY_TARGET;
            }
        }
        else
        {
            // Targets that are not definite enemies fail damage skills and pass support skills.
            // This includes players who are neither friend nor enemy.
            if (damage)
            {
                errorCode = ErrorCodes.SKILL_NEED_ENEMY_TARGET;
            }
            else
            {
                errorCode = ErrorCodes.NONE;
            }
        }

        return errorCode == ErrorCodes.NONE;
    }

    // 使用任意目标道具技能
    public void UseItemSkillOnTarget(ClientSkill vCS, int itemIndex, int targetSn)
    {
        // Item skills always send skill index 0 with the bag slot of the item. The target is given
        // by its serial number.
        using(var c = new MsgPacket.UseItemSkill(BagType.BAG))
        {
            c.SetItemIndex(itemIndex);
            c.SetSkillIndex(0);
            c.SetTargetSn(targetSn);
            c.Send();
        }
    }

    public void UseItemAroundSkill(ClientSkill vCS, int itemIndex)
    {
        // Same item packet, but no target or position is set.
        using(var c = new MsgPacket.UseItemSkill(BagType.BAG))
        {
            c.SetItemIndex(itemIndex);
            c.SetSkillIndex(0);
            c.Send();
        }
    }

    // Use area skill with position ;
    public void UseAreaSkill(ClientSkill cs, Vector3 position)
    {
        using(var c = new MsgPacket.UseSkill())
        {
            c.SetSkillIndex(cs.skillIndex);
            // Only x and z are sent, and the height of position is dropped.
            c.SetTargetPosition(position.x, position.z); //位置

            c.Send();
        }
    }

    // Use Item skill with position
    public void UseItemAreaSkill(ClientSkill vCS, int itemIndex, Vector3 position)
    {
        using(var c = new MsgPacket.UseItemSkill(BagType.BAG))
        {
            c.SetItemIndex(itemIndex);
            c.SetSkillIndex(0);
            c.SetTargetPosition(position.x, position.z);  //位置
            c.Send();
        }
    }

    // Use skill with target
    public void UseSkillOnTarget(ClientSkill vCS, int target_sn)
    {
        using(var c = new MsgPacket.UseSkill())
        {
            c.SetSkillIndex(vCS.skillIndex);
            c.SetTargetSn(target_sn);

            c.Send();
        }
    }
    // 技能使用在目标目标和位置
    public void UseSkillOnTargetWithPosition(ClientSkill vCS, Vector3 position )
    {
        using (var c = new MsgPacket.UseSkill())
        {
            // Logs the chosen position next to the player's own before sending.
            Debug.Log(position.ToString() + "***" + RoleObject.mainPlayer.Transform.position.ToString());
            c.SetSkillIndex(vCS.skillIndex);
            c.SetTargetPosition(position.x, position.z); //位置
            c.Send();
        }
    }

    // Use skill with target
    public void UseAroundSkill(ClientSkill vCS)
    {
        using(var c = new MsgPacket.UseSkill())
        {
            c.SetSkillIndex(vCS.skillIndex);

            c.Send();
        }
    }

    public void UseToyAreaSkill(int skillindex, Vector3 position)
    {
        //技能已经于拖动时放出
        using (var c = new MsgPacket.UseToySkill())
        {
            // Toy skills are sent by the raw index the caller supplies, not by a ClientSkill.
            c.SetSkillIndex(skillindex);
            c.SetTargetPosition(position.x, position.z); //位置
            c.Send();
        }
    }

    public void UseToySkillOnTarget(int skillindex, int target_sn)
    {
        using (var c = new MsgPacket.UseToySkill())
        {
            c.SetSkillIndex(skillindex);
            c.SetTargetSn(target_sn);
            c.Send();
        }
    }

    public bool CanLearnSkill(int skillId)
    {
        return true;
    }

    public void LearnSkill(int skillId, SkillReference skill)
    {
        var c = new MsgPacket.LearnSkill();
        c.SetSkillId(skillId);
        c.Send();
    }

    public int SkillUpgrade(int index, int level)
    {
        var c = new MsgPacket.UpgradeSkill();
        // index is sent as the skill id. The method returns 1 after sending, whatever the outcome.
        c.SetSkillId(index);
        c.Send();

        return 1;
    }

    public void SkillRepoint()
    {
        var c = new MsgPacket.SkillRepoint();
        c.Send();
    }
    #region 天宝
    public System.Collections.Generic.IEnumerable<ClientSkyBookWithIndex> GetSkyBookStoreHouseEnumerator()
    {
        int i = 0;
        // Lazily yields the first 16 entries of SkyBookStorehouse, so that array must hold at
        // least 16 entries.
        while (i < 16)
        {
            yield return SkyBookStorehouse[i];
            ++i;
        }
    }
    //天宝
    private void OnSkyBook(IntPtr ptr)
    {
        // The flag is cleared for each message and set by OnSkyBookUpdate when a book is deleted.
        // isEatBook is cleared only after listeners have run.
        isRemoveBookBack = false;
        int submsg = Proto.SkyBook.get_subid(ptr);
        // subid 6 applies per-slot updates, 7 swaps two slots, and 17 is a data update. Any subid,
        // even an unknown one, still fires OnSkyChangedEvent.
        switch (submsg)
        {
            case 6:
                {
                    IntPtr update_ptr = Proto.SkyBook.get_skybook_update(ptr);
                    OnSkyBookUpdate(update_ptr);
                    break;
                }
            case 7:
                {
                    IntPtr eschange_ptr = Proto.SkyBook.get_skybook_exchange(ptr);
                    OnSkyBookExchange(eschange_ptr);
                    break;
                }
				
			case 17:
			{
				IntPtr data_ptr = Proto.SkyBook.get_skybook_data_update(ptr);
				OnSkybookDataUpdate(data_ptr);
				break;
			}
				
            default:
                break;
        }
        if (OnSkyChangedEvent != null)
        {
            OnSkyChangedEvent();
        }
        if (isRemoveBookBack)
        {            
            isEatBook = false;
        }
    }
    //天宝更新
    private void OnSkyBookUpdate(IntPtr ptr)
    {
        int size = Proto.SkyBook.SkyBookUpdate.sky_books_size(ptr);
        // These flags record which of the three lists were touched, so only those compacted views
        // are rebuilt after the loop.
        bool isStoreChange = false;
        bool isBookChange = false;
        bool isStorehouseChange = false;

        int savvyNum = 0;

        // savvyBooks collects up to three books newly created by this update, for a later summary.
        // Entries from the previous update are discarded here.
        for (int j = 0; j < 3; j++)
        {
            savvyBooks[j] = null;
        }

        for (int i = 0; i < size; ++i)
        {
            IntPtr info_ptr = Proto.SkyBook.SkyBookUpdate.get_sky_books(ptr, i);
            int type = Proto.SkyBook.SkyBookInfo.get_skybook_type(info_ptr);
            int index = Proto.SkyBook.SkyBookInfo.get_skybook_index(info_ptr);
            if (type == 1)
            {
                isStoreChange = true;
            }
            if (type == 0)
            {
                isBookChange = true;
            }
            if (type == 2)
            {
                isStorehouseChange = true;
            }

            // An unknown type or an out-of-range index returns at once. The remaining entries, the
            // refreshes and DelDuplSavvy are then all skipped.
            ClientSkyBook[] skybookList = GetSkyBookListByType(type);
            if (skybookList == null)
            {
                return;
            }
            if (index < 0 || index >= skybookList.Length)
            {
                return;
            }
            if (Proto.SkyBook.SkyBookInfo.has_ref_id(info_ptr))
            {
                int refid = Proto.SkyBook.SkyBookInfo.get_ref_id(info_ptr);
                // refid -1 empties the slot and marks a removal. The optional fields below are not
                // read for that entry.
                if (refid == -1)
                {
                    skybookList[index] = null;
                    isRemoveBookBack = true;
                    LOG.Trace("删除天书");
                    continue;
                }
                else
                {
                    // Only an empty slot gets a newly created book, and only that case is recorded
                    // in savvyBooks. An occupied slot keeps its object. A failed Create ends the
                    // whole update.
                    if (skybookList[index] == null)
                    {
                        ClientSkyBook newSkybook = ClientSkyBook.Create(refid);
                        if (newSkybook == null)
                        {
                            return;
                        }
                        skybookList[index] = newSkybook;
                        if (savvyNum < 3)
                        {
                            SavvyBook temp = new SavvyBook();
                            temp.num = 1;
                            temp.name = newSkybook.Prop.Name;
                            temp.quality = newSkybook.Prop.Quality;
                            savvyBooks[savvyNum++] = temp;
                        }
                    }
                }
            }
            // A slot still empty after the refid step, for example an entry without ref_id for an
            // empty slot, also ends the update.
            if (skybookList[index] == null)
                return;
            // Only the fields present in the message overwrite local values, and the rest are
            // kept.
            if (Proto.SkyBook.SkyBookInfo.has_exp(info_ptr))
            {
                int exp = Proto.SkyBook.SkyBookInfo.get_exp(info_ptr);
                skybookList[index].exp = exp;
            }
            if (Proto.SkyBook.SkyBookInfo.has_level(info_ptr))
            {
                int level = Proto.SkyBook.SkyBookInfo.get_level(info_ptr);
                skybookList[index].level = (short)level;
            }
            if (Proto.SkyBook.SkyBookInfo.has_locked(info_ptr))
            {
                bool islocked = Proto.SkyBook.SkyBookInfo.get_locked(info_ptr);
                skybookList[index].locked = islocked;
            }

            LOG.Trace("Server同步[天书] type={0}, index={1}, locked={2}", type, index, skybookList[index].locked);
        }
        if (isStoreChange)
        {
            RefreshSkyBookStore();
        }
        if (isBookChange)
        {
            RefreshSkyBook();
        }
        if (isStorehouseChange)
        {
            RefreshSkyBookStorehouse();
        }

        // Merges same-named books recorded by this update into one counted entry.
        DelDuplSavvy();
    }
    //交换天宝，参数为天宝配置类型(0 当前携带类型，1仓库类型，2仓库类型)
    //0 当前携带  1 仓库  2 仓库
    private void OnSkyBookExchange(IntPtr ptr)
    {
        // The types pick arrays as in GetSkyBookListByType: 0 is skybook_, 1 is skybooks_store_
        // and 2 is skybooks_storehouse_. Invalid types or indexes make the swap a no-op.
        int fromType = Proto.SkyBook.SkyBookExchange.get_from_type(ptr);
        int fromIndex = Proto.SkyBook.SkyBookExchange.get_from_index(ptr);
        int toType = Proto.SkyBook.SkyBookExchange.get_to_type(ptr);
        int toIndex = Proto.SkyBook.SkyBookExchange.get_to_index(ptr);

        ClientSkyBook[] swaplist = GetSkyBookListByType(fromType);
        ClientSkyBook[] addlist = GetSkyBookListByType(toType);
        if (swaplist == null || addlist == null)
        {
            return;
        }
        if (fromIndex < 0 || fromIndex >= swaplist.Length)
        {
            return;
        }
        if (toIndex < 0 || toIndex >= addlist.Length)
        {
            return;
        }

        // The references are swapped, so moving onto an empty slot leaves a null at the source.
        ClientSkyBook temp = swaplist[fromIndex];
        swaplist[fromIndex] = addlist[toIndex];
        addlist[toIndex] = temp;
        // The conditions overlap, and some views may be rebuilt twice. For example, a swap from 0
        // to 2 rebuilds all three lists, and one from 1 to 0 rebuilds every view.
        if (fromType == 1 || toType == 1)
        {
            RefreshSkyBookStore();
        }
        if (fromType == 0 || toType == 0)
        {
            RefreshSkyBook();
        }
        if (fromType == 1 || toType == 2)
        {
            RefreshSkyBookStorehouse();
            RefreshSkyBookStore();
        }
        if (fromType == 2 || toType == 1)
        {
            RefreshSkyBookStorehouse();
            RefreshSkyBookStore(); 
        }
    }
    private ClientSkyBook[] GetSkyBookListByType(int type)
    {
        switch (type)
        {
            case 1:
                return skybooks_store_;
            case 0:
                return skybook_;
            case 2:
                return skybooks_storehouse_;
        }
        return null;
    }
    private void RefreshSkyBook()
    {
        // First resets each view entry to its own position with no book. Then it packs the
        // non-null books to the front, keeping their original slot in index. For example, [A,
        // null, B] gives {0,A}, {2,B}, {2,null}.
        for (int i = 0; i < SkyBook.Length; i++)
        {
            SkyBook[i].index = i;
            SkyBook[i].skybook = null;
        }
        int ii = 0;
        int _index = 0;
        for (; ii < skybook_.Length; ++ii)
        {
            if (skybook_[ii] == null)
            {
                continue;
            }
            SkyBook[_index].index = ii;
            SkyBook[_index].skybook = skybook_[ii];
            ++_index;
        }
    }
    public int OpenSkyBookMaxIndex()
    {
        // Counts the leading thresholds the player level has reached, minus one, and stops at the
        // first threshold not reached. For example, thresholds [1,10,20] at level 15 give 1. The
        // result is -1 if the array is null or no threshold is reached.
        int maxIndex = -1;
        int[] openLevel = Global.config.sky_book_config.SkyBookHoleOpen;
        if (openLevel != null)
        {
            for (int i = 0; i < openLevel.Length; i++)
            {
                int level = openLevel[i];
                if (MainPlayer.Instance.Level >= level)
                {
                    maxIndex++;
                }
                else
                {
                    break;
                }
            }
        }
        return maxIndex;
    }
    //从左到右获得第一个空的索引
    public int GetSkyBookNullPos()
    {
        int maxIndex = OpenSkyBookMaxIndex();
        int nullIndex = -1;

        // Only the first empty slot is considered. If it lies past the open range the result is
        // -1. For example, with maxIndex 1 and slots [A, B, null], it returns -1.
        for (int i = 0; i < skybook_.Length; i++)
        {
            LOG.Trace("skybook_[{0}]={1}", i, skybook_[i]);
            if (skybook_[i] == null)
            {
                if (i <= maxIndex)
                {
                    nullIndex = i;
                }
                break;
            }
        }

        return nullIndex;
    }

    public int GetSkyBookCountByLevel(int level)
    {
        int nNum = 0;
        // Counts books at or above the level across all three lists.
        for (int i = 0; i < skybook_.Length; i++)
        {
            if (skybook_[i] != null && skybook_[i].level >= level)
            {
                nNum++;
            }
        }

        for (int i = 0; i < skybooks_store_.Length; i++)
        {
            if (skybooks_store_[i] != null && skybooks_store_[i].level >= level)
            {
                nNum++;
            }
        }

        for (int i = 0; i < skybooks_storehouse_.Length; i++)
        {
            if (skybooks_storehouse_[i] != null && skybooks_storehouse_[i].level >= level)
            {
                nNum++;
            }
        }
        return nNum;
    }

    private void RefreshSkyBookStore()
    {
        // Same compaction as RefreshSkyBook, applied to the store list.
        for (int i = 0; i < SkyBookStore.Length; i++)
        {
            SkyBookStore[i].index = i;
            SkyBookStore[i].skybook = null;
        }
        int ii = 0;
        int _index = 0;
        for (; ii < skybooks_store_.Length; ++ii)
        {
            if (skybooks_store_[ii] == null)
            {
                continue;
            }
            SkyBookStore[_index].index = ii;
            SkyBookStore[_index].skybook = skybooks_store_[ii];
            ++_index;
        }
    }
    private void RefreshSkyBookStorehouse()
    {
        // Same compaction as RefreshSkyBook, applied to the storehouse list.
        for (int i = 0; i < SkyBookStorehouse.Length; i++)
        {
            SkyBookStorehouse[i].index = i;
            SkyBookStorehouse[i].skybook = null;
        }
        int ii = 0;
        int _index = 0;
        for (; ii < skybooks_storehouse_.Length; ++ii)
        {
            if (skybooks_storehouse_[ii] == null)
            {
                continue;
            }
            SkyBookStorehouse[_index].index = ii;
            SkyBookStorehouse[_index].skybook = skybooks_storehouse_[ii];
            ++_index;
        }

    }
    private void SkyBookRead(IntPtr extPtr)
    {
        // Reloads all three lists from ext data, and each load rebuilds its own view.
        // skybookDataLoaded is cleared afterwards.
        SkyBooksReadAll(extPtr);
        SkyBooksStoreReadAll(extPtr);
        SkyBookStoreHouseReadAll(extPtr);
        skybookDataLoaded = false;
    }
    private void SkyBooksReadAll(IntPtr extPtr)
    {
        IntPtr data_ptr = Proto.ExtData.get_sky_book(extPtr);
        // Clears every slot, then puts each book at the index carried in the message rather than
        // its list position. Those indexes must fit skybook_.
        for (int i = 0; i < skybook_.Length; i++)
        {
            skybook_[i] = null;
        }
        int size1 = Proto.SkyBookData.books_size(data_ptr);

        for (int i = 0; i < size1; ++i)
        {
            int index = Proto.SkyBookData.get_index(data_ptr, i);
            IntPtr onebook_ptr = Proto.SkyBookData.get_books(data_ptr, i);
            skybook_[index] = ClientSkyBook.ReadFromProto(onebook_ptr);
        }
        RefreshSkyBook();
    }
    private void SkyBooksStoreReadAll(IntPtr extPtr)
    {
        IntPtr data_ptr = Proto.ExtData.get_sky_book_store(extPtr);
        // Same load pattern as SkyBooksReadAll, for the store list.
        for (int i = 0; i < skybooks_store_.Length; i++)
        {
            skybooks_store_[i] = null;
        }
        int size1 = Proto.SkyBookData.books_size(data_ptr);

        for (int i = 0; i < size1; ++i)
        {
            int index = Proto.SkyBookData.get_index(data_ptr, i);
            IntPtr onebook_ptr = Proto.SkyBookData.get_books(data_ptr, i);
            skybooks_store_[index] = ClientSkyBook.ReadFromProto(onebook_ptr);
        }
        RefreshSkyBookStore();
    }
    private void SkyBookStoreHouseReadAll(IntPtr extPtr)
    {
        IntPtr data_ptr = Proto.ExtData.get_sky_book_storehouse(extPtr);
        // Same load pattern as SkyBooksReadAll, for the storehouse list.
        for (int i = 0; i < skybooks_storehouse_.Length; i++)
        {
            skybooks_storehouse_[i] = null;
        }
        int size1 = Proto.SkyBookData.books_size(data_ptr);

        for (int i = 0; i < size1; ++i)
        {
            int index = Proto.SkyBookData.get_index(data_ptr, i);
            IntPtr onebook_ptr = Proto.SkyBookData.get_books(data_ptr, i);
            skybooks_storehouse_[index] = ClientSkyBook.ReadFromProto(onebook_ptr);
        }
        RefreshSkyBookStorehouse();
    }

    private void DelDuplSavvy()
    {
        // A later entry with the same name is folded into the earlier one by raising num and
        // nulling the later entry. For example, [X, Y, X] becomes [X with num 2, Y, null].
        for (int i = 0; i < 3; ++i)
        {
            if (savvyBooks[i] == null)
            {
                continue;
            }
            for (int j = i + 1; j < 3; ++j)
            {
                if (savvyBooks[j] == null)
                {
                    continue;
                }
                if (savvyBooks[j].name == savvyBooks[i].name)
                {
                    savvyBooks[i].num++;
                    savvyBooks[j] = null;
                }
            }
        }
    }

    public System.Collections.Generic.List<string> GetSavvyAwardDes()
    {
        System.Collections.Generic.List<string> savvyAwardDes = new System.Collections.Generic.List<string>();
        // Each entry becomes a quality colour prefix plus name plus "x" plus count, and is then
        // cleared. A second call therefore returns an empty list until another update records
        // books.
        for (int i = 0; i < 3; ++i)
        {
            SavvyBook book = savvyBooks[i];
            if (book == null)
            {
                continue;
            }
            string str = ItemReference.GetColorStrByQulity(book.quality) + book.name + "x" + book.num;
            savvyAwardDes.Add(str);
            savvyBooks[i] = null;
        }
        return savvyAwardDes;
    }

    public bool HasSavvyBook()
    {
        bool hassavvy = false;
        // True if any recorded entry remains.
        for (int i = 0; i < savvyBooks.Length; i++)
        {
            if (savvyBooks[i] != null)
            {
                hassavvy = true;
                break;
            }
        }
        return hassavvy;
    }
    /// <summary>
    /// 自动吞噬天书获得的经验
    /// </summary>
    /// <returns></returns>
    public int GetAutoSwallowExpOut(out ClientSkyBook skyBook)
    {
        int exp = 0;
        int index = skybooks_store_.Length;
        skyBook = null;
        // First picks the target among store books with Quality above 0 and level below MaxLevel.
        // The highest quality wins, and on a tie the higher level wins. On equal level the later
        // slot wins because of <=.
        for (int i = 0; i < index; i++)
        {
            ClientSkyBook cskyBook = skybooks_store_[i];
            if (cskyBook != null)
            {
                if (cskyBook.Prop.Quality > 0 && cskyBook.level < cskyBook.Prop.MaxLevel)
                {
                    if (skyBook == null)
                    {
                        skyBook = cskyBook;
                    }
                    else
                    {
                        if (skyBook.Prop.Quality < cskyBook.Prop.Quality || (skyBook.Prop.Quality == cskyBook.Prop.Quality && skyBook.level <= cskyBook.level))
                        {
                            skyBook = cskyBook;
                        }
                    }
                }
            }
        }

        if (skyBook != null)
        {
            // Then sums GetExpOut for every other unlocked store book with level at most 1 and
            // quality 1 to 3. With no target the sum stays 0.
            for (int i = 0; i < index; i++)
            {
                ClientSkyBook cskyBook = skybooks_store_[i];
                if (cskyBook != null && cskyBook != skyBook && cskyBook.locked == false)
                {
                    if (cskyBook.level <= 1 && cskyBook.Prop.Quality > 0 && cskyBook.Prop.Quality <= 3)
                    {
                        exp += cskyBook.GetExpOut();
                    }
                }
            }
        }
        // The result is also kept in outExp and eatBook. eatBook is null when no target qualified.
        outExp = exp;
        eatBook = skyBook;
        return exp;
    }
    public bool HasBookOfBag()
    {
        bool hasX = false;
        // True as soon as any store slot holds a book.
        int index = skybooks_store_.Length;
        for (int i = 0; i < index; i++)
        {
            ClientSkyBook cskyBook = skybooks_store_[i];
            if (cskyBook != null)
            {
                hasX = true;
                break;
            }
        }

        return hasX;
    }
    #endregion
}
