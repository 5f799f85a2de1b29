/*
 * Loads the activity table and decides, for the local player, whether each activity can be entered
 * and how many entries remain. Either reload path clears the container, reads one row at a time
 * and then runs each activity's Check. CheckCurrentActivity is the periodic pass: it re-evaluates
 * each activity's open state, raises open and close events, and then calls CheckActiveCount to
 * recount enterable daily and hot activities. CheckEnterCondition runs the closed, level,
 * remaining-count and group checks in that order and returns the first failure, using
 * GetCanEnterCount for the count check. The three cached counts are static, so every instance
 * shares them, and the count events fire only when a recount differs from the cache.
 */
using System;

/// <summary>
/// 进入限制顺序问题。
/// 此处 检查条件，
/// 在具体活动组件进入前，检查其他属性
/// </summary>

// 活动限制条件和自身初始化属性
class ActivityManager : ReferenceManager<ActivityReference>
{
    /// <summary>
    /// Each new count in CheckActiveCount is compared with this cache. Because the cache starts at
    /// 0, a first recount of 0 raises no event.
    /// </summary>
    static int cachedActiveDailyCnt;    //*当前可用日常任务个数*
    static int cachedActiveHotCnt;      //*当前可用热点任务个数*
    /// <summary>
    /// Counts open hot activities that pass CheckEnterCondition, whether or not entries remain.
    /// </summary>
    static int cachedValidHotCnt;       //*有效热点任务个数*

    /// <summary>
    /// 检查活动时间
    /// </summary>
    protected void OnAfterReload()
    {
        // Null entries are skipped; the other entries re-evaluate their own state after a reload.
        this.ForEach(ar =>
        {
            if (ar == null)
            {
                return;
            }
            ar.Check();
        });
    }
    /// <summary>
    /// This and the three helpers below walk every entry and pass on only those whose flag is set.
    /// </summary>
    public void ForEachDaily(Action<ActivityReference> action)
    {
        this.ForEach(ar =>
        {
            if (ar.IsDaily)
            {
                action.Invoke(ar);
            }
        });
    }
    public void ForEachGroup(Action<ActivityReference> action)
    {
        this.ForEach(ar =>
        {
            if (ar.IsGroup)
            {
                action.Invoke(ar);
            }
        });
    }
    public void ForEachHot(Action<ActivityReference> action)
    {
        this.ForEach(ar =>
        {
            if (ar.IsHot)
            {
                action.Invoke(ar);
            }
        });
    }
    public void ForEachCrossServer(Action<ActivityReference> action)
    {
        this.ForEach(ar =>
        {
            if (ar.IsCross)
            {
                action.Invoke(ar);
            }
        });
    }


    /// <summary>
    /// 活动切换到可用状态时，发送事件
    /// 活动切换到禁用状态时，发送事件
    /// 检测活动剩余时间小于某个阈值时，发送事件
    /// </summary>     
    public static event Action<ActivityReference,int> OnEvent_ActivityOpen;
    /// <summary>
    /// CheckCurrentActivity always raises this with time 0.
    /// </summary>
    public static event Action<ActivityReference,int> OnEvent_ActivityClose;
    public static event Action<int> OnEvent_ActiveDailyCount;
    /// <summary>
    /// Raised when either the active or the valid hot count changes, but it carries only the active
    /// count.
    /// </summary>
    public static event Action<int> OnEvent_ActiveHotCount;
    /// <summary>
    /// Raised only through RaiseScheduledEvent.
    /// </summary>
    public static event Action OnEvent_ScheduledChanged;

    /// <summary>
    /// 当前可用日常任务个数
    /// </summary>
    public int ActiveDailyCount { get { return cachedActiveDailyCnt; } }
    public int ActiveHotCount { get { return cachedActiveHotCnt; } }
    public int ValidHotCount { get { return cachedValidHotCnt; } }

    /// <summary>
    /// 获取可进入次数，返回可进入次数和最大进入次数
    /// </summary>
    public int GetCanEnterCount(ActivityReference ar,out int totalCount)     //当前可进次数
    {
        // Defaults are the table's free count and the player's per-activity usage. The ID blocks
        // below are independent ifs and overwrite either value for specific activities.
        totalCount = ar.FreeEnterCount;
        int used = MainPlayer.Instance.GetActEnterCount(ar.ID);         //从里面得到的 都 是针对当前玩家的属性
        // For the elite dungeon, the limit comes from the elite proxy and usage is the player's
        // dungeon count for type 1.
        if(ar.ID == (int)ActivityReference.ActivityType.ELITE_DUNGEON)  //*精英怪物，体力上限决定了可领取任务的数量，所以单独计算*
        {
            totalCount = MiscEliteProxy.TotalFreeEnterCount;            //*可挑战*
            used = MainPlayer.Instance.GetDungeonEnterCountByType(1);  //*已完成*
        }
        if(ar.ID == (int)ActivityReference.ActivityType.RIDING_DUNGEON)  //剿匪跑环（坐骑活动）
        {
            totalCount=0;
            bool vip  = MainPlayer.Instance.IsVip();
            int vipExtRideAloneEnter = MainPlayer.Instance.getVipRideAloneExtEnter(MainPlayer.Instance.vipLevel);
            // Tiers 0 to 3 are added in order, and the loop stops at the first tier the player
            // cannot enter. For example, with tiers 0 and 1 open, 2 free entries each and a vip
            // extra of 1, the total is (2+1)+(2+1)=6. Usage starts from the per-activity count and
            // adds each open tier's first-level dungeon count.
            for (int i = 0;i<=3;++i)
            {
                if(ActivityData.Instance.CanEnterDungeon(i) == false)       //根据服务器端的vip和等级判断是否可以进入
                    break;

                totalCount = totalCount+MiscRidingProxy.GetFreeEnterCount(i); //免费次数=体力+vip
                if(vip)
                    totalCount+=vipExtRideAloneEnter;

                used += MainPlayer.Instance.GetDungeonEnterCount(MiscRidingProxy.GetFirstLevelDungeon(i));
            }
        }
        if(ar.ID == (int)ActivityReference.ActivityType.OFFLINE_ARENA)
        {
            // The vip extra is added to the table count, and usage is left at the per-activity
            // value.
            totalCount = ar.FreeEnterCount + MainPlayer.Instance.getVipOfflineArenaExtEnter(); //竞技场vip需求绑定在玩家属性上而不是机器人属性上
        }
        if (ar.ID == (int)ActivityReference.ActivityType.EMPEROR)
        {
            totalCount = Global.config.emperor_config.EmperorCanAccpet;           
            used = MainPlayer.Instance.curEmperorTimes;
        }
        
        // The money tree's extra entries add to the table count; usage is unchanged.
        if(ar.ID == (int)ActivityReference.ActivityType.MONEYTREE)   //金钱树的次数管理较为特殊
        {
            totalCount = totalCount + MainPlayer.Instance.getMoneyTreeExtTimes();
        }
        if (ar.ID == (int)ActivityReference.ActivityType.WORLD_BOSS)
        {
            // World boss and peak arena allow one entry, checked against the per-activity usage.
            totalCount = 1;
        }
        if (ar.ID == (int)ActivityReference.ActivityType.PEAK_ARENAL)
        {
            totalCount = 1;
        }
        if (ar.ID == (int)ActivityReference.ActivityType.NEVER_OVER)
        {
            // With both values at 0, the result is 0 and totalCount is 0, so CheckEnterCondition
            // never blocks this activity on count.
            totalCount = 0;
            used = 0;
        }
        if(ar.ID == (int)ActivityReference.ActivityType.LIMIT_TIME)
        {
            totalCount = 1;
            // The level threshold defaults to 40 and is replaced by the first LevelItems entry
            // when one exists. Below the threshold, usage is set equal to the total, so 0 remains.
            // At or above it, 1 remains until that level's gift is awarded.
            int lquiveLevel = 40;
            var config = Global.config.limit_time_levelup;
            if (config != null && config.LevelItems != null && config.LevelItems.Length > 0)
            {
               lquiveLevel =  config.LevelItems[0].Level;
            }

            if (MainPlayer.Instance.Level >= lquiveLevel)
            {
                used = ActivityData.Instance.IsLevelGiftAwarded(lquiveLevel) ? 1 : 0;
            }
            else
            {
                used = totalCount;
            }    
        }
        if (ar.ID == (int)ActivityReference.ActivityType.LIMIT_TIME_CROSS)
        {
            totalCount = 1;
            // This mirrors the block above, but uses the second LevelItems entry, with a default
            // of 60.
            int lquiveLevel = 60;
            var config = Global.config.limit_time_levelup;
            if (config != null && config.LevelItems != null && config.LevelItems.Length > 1)
            {
                lquiveLevel = config.LevelItems[1].Level;
            }

            if (MainPlayer.Instance.Level >= lquiveLevel)
            {
                used = ActivityData.Instance.IsLevelGiftAwarded(lquiveLevel) ? 1 : 0;
            }
            else
            {
                used = totalCount;
            }
        }
        // The result is clamped at zero. For example, a total of 3 with 5 used returns 0, not -2.
        if (totalCount > used)
        {
            return totalCount - used;
        }
        else
        {
            return 0;
        }
    }
    
    public static int CheckEnterCondition(int act_type)
    {
        // A null lookup result ends in ACTIVITY_IS_CLOSED through the overload below.
        ActivityReference ar = Global.activity_mgr.GetReference(act_type);

        return CheckEnterCondition(ar);
    }
    /// <summary>
    /// 检查自身属性是否能进入某活动
    /// </summary>
    public static int CheckEnterCondition(ActivityReference ar,bool check_open = true)
    {
        // The checks run in a fixed order, and the first one that fails decides the returned code.
        if(ar == null)
        {
            return ErrorCodes.ACTIVITY_IS_CLOSED;
        }
        if (check_open && ar.IsOpen == false)
        {
            return ErrorCodes.ACTIVITY_IS_CLOSED;
        }
        // A MinLevel or MaxLevel of 0 or less means that bound is not checked.
        if (ar.MinLevel > 0 && MainPlayer.Instance.Level < ar.MinLevel)
        {
            return ErrorCodes.ACTIVITY_LEVEL_TOO_LOWER;
        }
        if (ar.MaxLevel > 0 && MainPlayer.Instance.Level > ar.MaxLevel)
        {
            return ErrorCodes.ACTIVITY_LEVEL_TOO_HIGHER;
        }

        int totalCount;
        int canEnter = Global.activity_mgr.GetCanEnterCount(ar, out totalCount);
        // Only activities with a positive total are blocked when none remain. Every such activity
        // gets the same OFFLINE_ARENA_NO_COUNT code.
        if (totalCount > 0 && canEnter == 0)
        {
            return ErrorCodes.OFFLINE_ARENA_NO_COUNT;
        }
        if (ar.IsGroup || ar.ID == (int)ActivityReference.ActivityType.GROUP_DEFEND)
        {
            // A GroupSn of -1 is treated as having no group.
            if (MainPlayer.Instance.GroupSn == -1 || MainPlayer.Instance.GroupLevel < ar.GroupLevel)
            {
                return ErrorCodes.GROUP_ACTIVITY_LEVEL_NOT_ENOUGH;
            }
            if (ar.GroupLevel > 0 && MainPlayer.Instance.GroupLevel < ar.GroupLevel)
            {
                return ErrorCodes.GROUP_ACTIVITY_LEVEL_NOT_ENOUGH;
            }
            // A group activity that is not initially open needs the player's group flag for this
            // ID. Members with the competence get NEED_OPEN, and other members get NOT_OPEN.
            if (!ar.InitOpen && !MainPlayer.Instance.GroupActFlag.IsSet(ar.ID))
            {
                if(GroupMemberType.IsHaveCompetence((GroupMemberType.TYPE)MainPlayer.Instance.GroupType))
                {
                    return ErrorCodes.GROUP_ACTIVITY_NEED_OPEN;
                }
                else
                {
                    return ErrorCodes.GROUP_ACTIVITY_NOT_OPEN;
                }
            }
        }

        return ErrorCodes.NONE;
    }

    /// <summary>
    ///  对所有活动进行检查（客户端每分钟对所有活动进行显示检查）
    /// </summary>
    public void CheckCurrentActivity()        ////*所有活动无论自己是否满足条件（与玩家关联属性），都会检查，一般满足但不说明一定满足*
    {
        ForEach(ar =>
        {
            // The old state is read before CheckOpen, so a transition can be detected.
            bool prev = ar.IsOpen;
            bool now = ar.CheckOpen();       //*只是检查当前时刻，因此不包含能否进入检查在内*

            if (ar.HasTimeLimit)
            {
                // A time-limited activity raises an open event on every pass while it is open, or
                // while TimeLeft is between 1 and 180, and it passes TimeLeft along. This branch
                // never raises a close event.
                if (now || (ar.TimeLeft > 0 && ar.TimeLeft <= 180))  
                {
                    RaiseActiviyOpenEvent(ar, ar.TimeLeft);
                }
            }
            else if (ar.HasDay || ar.HasWeekDay)
            {
                // Day and weekday activities raise events only on a transition between closed and
                // open.
                if (now != prev)
                {
                    if (now)
                        RaiseActiviyOpenEvent(ar, 0);
                    else
                        RaiseActiviyCloseEvent(ar, 0);
                }
            }
        });

        // The counts are recomputed after every pass, so they reflect the open states just
        // updated.
        CheckActiveCount();
    }

    /// <summary>
    /// 检查可用的日常任务和热点任务个数
    /// </summary>
    public void CheckActiveCount()
    {
        int active_daily_count = 0;                     //*日常活动个数*
        int active_hot_count = 0;                       //热点活动个数
        int valid_hot_count = 0;                        //有效热点活动个数

        ForEach(ar =>
        {   
            if (!ar.IsOpen)                             //不是开启的自然不成立
            {
                return;
            }
            // This repeats the open check and adds the level, count and group checks.
            int reason = CheckEnterCondition(ar, true); //检查自身属性和活动时间，判断自己是否可以进入
            if (!ErrorCodes.IsOK(reason))               //不满足，推出
            {
                return;
            }

            int totalCount;
            // An activity flagged both daily and hot counts only as daily here, because of the
            // else-if.
            if (GetCanEnterCount(ar, out totalCount) > 0)       //小于总数，都可以参加（事实上服务器会真正判断）
            {
                if (ar.IsDaily)             //日常活动
                {
                    active_daily_count++;
                }
                else if (ar.IsHot)          //热门
                {
                    active_hot_count++;
                }
            }
            // A failed count check has already returned above, so a hot activity ends up valid but
            // not active only when its total is 0 or less.
            if(ar.IsHot)                    //热门活动即使满足自己条件（vip，等级等）课件，就认为有效
            {
                valid_hot_count++;
            }               
        });
        if (active_daily_count != cachedActiveDailyCnt)
        {
            cachedActiveDailyCnt = active_daily_count;      //*可限制条件下可参加的日常任务*
            if(OnEvent_ActiveDailyCount!=null)
            {
                OnEvent_ActiveDailyCount(cachedActiveDailyCnt);
            }
        }
        if (active_hot_count != cachedActiveHotCnt ||           //有热点活动数量变动 或着
            valid_hot_count != cachedValidHotCnt)             //有效热点活动数量变法
        {
            // Both hot caches are written together, so one changed value refreshes both.
            cachedActiveHotCnt = active_hot_count;
            cachedValidHotCnt = valid_hot_count;
            if (OnEvent_ActiveHotCount != null)
            {
                OnEvent_ActiveHotCount(cachedActiveHotCnt);
            }    
        }
    }

    #region 事件系统
    /// <summary>
    /// 满足进入条件时，通知活动开启，time 是剩余时间
    /// </summary>
    void RaiseActiviyOpenEvent(ActivityReference ar, int time)
    {
        // The open check is skipped, so an activity counting down to its start can still be
        // announced, as long as the player meets the other conditions.
        if (ErrorCodes.IsOK(CheckEnterCondition(ar, false)) && OnEvent_ActivityOpen != null)
        {
            OnEvent_ActivityOpen(ar, time);
        }
    }

    void RaiseActiviyCloseEvent(ActivityReference ar, int time)
    {
        // Close events are not filtered by enter conditions.
        if(OnEvent_ActivityClose != null)
        {
            OnEvent_ActivityClose(ar, time);
        }
    }

    static public void RaiseScheduledEvent()
    {
        if (OnEvent_ScheduledChanged != null)
        {
            OnEvent_ScheduledChanged();
        }
    }
    #endregion


    #region 导表
    public void ReloadDataFromFile(String path, int editionType, bool crypto)
    {
        container_.Clear();

        // The table name is the type name without "Reference", that is "Activity". Rows are read
        // until the reader reports no more lines.
        using (ResourceUtilReader reader = new ResourceUtilReader(path, typeof(ActivityReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(ActivityReference).Name, Count);

        OnAfterReload();
    }
    public void ReloadDataFromMem(string data, int editionType, bool crypto)
    {
        container_.Clear();

        // This matches ReloadDataFromFile, but reads the UTF-8 bytes of an in-memory string.
        using (ResourceUtilReader reader = new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(ActivityReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(ActivityReference).Name, Count);

        OnAfterReload();
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        ActivityReference reference = null;
        int id = reader.GetIntValueByCol("id");
        // The container was cleared before loading, so an existing object is found only for an ID
        // repeated within the same load. The later row then overwrites it in place.
        if (!container_.TryGetValue(id, out reference))
            reference = new ActivityReference();
        reference.LoadReference(reader);          //*主体加载*
        container_[id] = reference;               //*参考一个，都是一个对象，不需要重加载*
        return true;
    }
    #endregion
}
