/*
 * Tracks which map the client is in and that map's state, fed by protocol 8 messages that the
 * static constructor routes to Process by sub-ID. Entering a world replaces the current map, its
 * relive map, the 30-slot state array and the finished/failed flags, then raises MapChanged. Later
 * messages update single state slots, dungeon success or failure, turned cards, the
 * remaining-monster list in RemainNpcList and the arena countdown. Dungeon results are stored in
 * ActivityData and shown after a delay by DungeonResultUIOpener. The Is* checks classify the
 * current map by its Type code and return false while no map is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using User;

public static class World
{
    public delegate void EventWorld_MagChanged(MapReference newMap);

    /// <summary>
    /// 地图状态改变：参数 地图下标、状态值
    /// </summary>
    public delegate void EventWorld_MapStateChanged(int index,int state);
    public delegate void EventWolrd_BattleFieldBegin(int remaintime);
    public delegate void EventWolrd_BattleFieldResult(int br, int battlefieldvalue, int vip, int index);

    /// <summary>
    /// 副本结束后领取的翻牌
    /// </summary>
    /// <param name="roleSN"></param>
    /// <param name="itemRefid"></param>
    /// <param name="count"></param>
    /// <param name="isVip"></param>
    public delegate void EventWorld_DungeonCardResult(int roleSN, int itemRefid, int count, bool isVip);

    public const string MAIN_SCENE = "Main";
    public const string LOGIN_SCENE = "Login";
    public const string ROLE_SELECT_SCENE = "RoleSelection";
    public const string ASYNC_LOADER_SCENE = "AsyncLevelLoader";

    static MapReference currentMap_ = null;
    /// <summary>
    /// Holds the previous map's refid, copied in OnWorldAddDone before currentMapRefid_ is
    /// replaced; -1 means there is none.
    /// </summary>
    public static int lastMapRefid = -1;
	static int currentMapRefid_ = -1;
	static long currentMapSn_ = 0;
    public static bool IsDungeonFinished = false;

    /// <summary>
    /// 每得到一些地图数据的额外数据，用这个数组传给客户端，每个地图的个数不一样（map_info配置表），
    /// 这样做唯一的好处是，面板上自定义的数据不需要再通知新增消息了，修改配置值即可。
    /// 客户端只负责翻译，每个地图多少个数据要和服务器约定好（是不是我该用字节来表述，这样限制了一个地图100个额外数据，或者自己定义一个结构体）
    /// </summary>
    static private readonly int[] mapStates_ = new int[30];      // 暂时设定每个地图最多30个状态
                                                        // 现有的状态有 副本是否通关、经验加成率 （竞技场为排名）
    public static event EventWorld_MagChanged MapChanged;
    public static event EventWorld_MapStateChanged MapStateChanged;
    public static event EventWorld_DungeonCardResult DungeonCardResult;

    public static event Action DungeonFailed;
    public static event Action DungeonFinished;

    public static int ReliveMapRefid
    {
        get;
        private set;
    }

    public static MapReference currentMap { get { return currentMap_; } }
	public static int currentMapRefid { get { return currentMapRefid_; } }
	public static long currentMapSn { get { return currentMapSn_; } }

    static bool isFinished_ = false;
    static bool isFailed_ = false;

    public static bool isFinished
    {
        get
        {
            return isFinished_;
        }
    }

    public static bool isFailed
    {
        get
        {
            return isFailed_;
        }
    }

    /// <summary>
    /// Dereferences currentMap, so reading it while no map is set throws NullReferenceException;
    /// use it only after a map has been entered.
    /// </summary>
    public static bool HasFinishAward { get { return currentMap.DropAward != null || currentMap.CardAward != null; } }

    /// <summary>
    /// A static constructor runs before the first use of any World member, so the protocol 8
    /// handler is registered only once World has been touched.
    /// </summary>
    static World()
    {
        NetworkManager.RegisterProtocol(8, Process);
    }


    private static void ResetMapState()
    {
        // The loop bound matches the 30-slot array.
        for (var i = 0; i < 30; i++)
        {
            mapStates_[i] = 0;
        }
    }
    public static int GetMapState(int index)
    {
        // There is no bounds check: index must be 0–29, or the array access throws.
        return mapStates_[index];
    }

    // 正常情况下的地图
    public static bool IsNormal()
    {
        if (currentMap == null)
            return false;
        // Types 0 and 5 (through IsCity) and type 1 count as normal, so a born city is both normal
        // and a city.
        return IsCity() || IsBorder();
    }

    // 副本
    public static bool IsDungeon()
    {
        if (currentMap == null)
            return false;
        return currentMap.Type == 2;
    }

    // 竞技场
    public static bool IsArena()
    {
        if (currentMap == null)
            return false;
        return currentMap.Type == 4;
    }

    // 城市
    public static bool IsCity()
    {
        if (currentMap == null)
            return false;
		return currentMap.Type == 0 || currentMap.Type == 5;
	}

    // 野外
    public static bool IsBorder()
    {
        if (currentMap == null)
            return false;
        return currentMap.Type == 1;
    }

    // 战场
    public static bool IsBattleField()
    {
        if (currentMap == null)
            return false;
        return currentMap.Type == 3;
    }

    // 出生点
    public static bool IsBornCity()
    {
        if (currentMap == null)
            return false;
        return currentMap.Type == 5;
    }

    // 国战
    public static bool IsCountryWar()
    {
        if (currentMap == null)
            return false;

        return currentMap.Type == 6;
    }

    //阵营大乱斗
    public static bool IsCountryMelee()
    {
        if (currentMap == null)
            return false;

        return currentMap.Type == 8;
    }

    // 修行塔
    public static bool IsCampArena()
    {
        if (currentMap == null)
            return false;
        return currentMap.Type == 7;
    }

    static void Process(IntPtr ptr)
    {
        int subID = Proto.World.get_subid(ptr);

        // Sub-IDs not listed here, and sub-ID 12, are ignored.
        switch (subID)
        {
            case 2: OnWorldAddDone(Proto.World.get_add_done(ptr)); break;
            case 5: OnDungeonFailed(Proto.World.get_dungeon_failed(ptr)); break;
            case 6: OnDungeonFinished(Proto.World.get_dungeon_finished(ptr)); break;
            case 8: OnDungeonResult(Proto.World.get_dungeon_result(ptr)); break;
            case 10: OnTurnCardResult(Proto.World.get_turn_card_result(ptr)); break;
            case 4: OnMapStateChanged(Proto.World.get_map_state(ptr)); break;
            case 12: break; // 升级奖励
            case 20: OnMonsterListing(Proto.World.get_monster_listing(ptr)); break;
            case 21: OnStartArenaCount(Proto.World.get_start_arena(ptr)); break;
        }
    }

    static void OnWorldAddDone(IntPtr ptr)
    {
        // Must run before currentMapRefid_ is overwritten below, so lastMapRefid keeps the map
        // being left.
        lastMapRefid = currentMapRefid_;

        MainPlayer player = MainPlayer.Instance;
		player.OnEnterWorld(ptr);
        currentMapRefid_ = Proto.World.AddDone.get_world_ref(ptr);
        currentMapSn_ = Proto.World.AddDone.get_world_sn(ptr);

        ReliveMapRefid = Proto.World.AddDone.get_relive_mapref(ptr);
		
		LOG.Trace("OnWorldAddDone,mapid:" + currentMapRefid_.ToString());
		
        currentMap_ = Global.mapr_mgr.GetReference(currentMapRefid_);

		// On an unknown refid the method stops here. The refid, serial and relive map are already
		// updated, but currentMap is null, the state array and flags keep their old values, and
		// MapChanged is not raised.
		if (currentMap == null) {
			LOG.Trace("could not find map");
			return;
		}

        // All 30 slots are cleared first, so slots beyond the new map's count read 0 and not the
        // previous map's values. A count above 30 would run past the array.
        ResetMapState();
        int count = Proto.World.AddDone.map_state_size(ptr);
        for (int i = 0; i < count; i++)
        {
            mapStates_[i] = Proto.World.AddDone.get_map_state(ptr, i);
        }

        isFinished_ = Proto.World.AddDone.get_finished(ptr);
        // The failed flag is reset on every entry, while the finished flag comes from the message.
        isFailed_ = false;

        player.move = false;
		LOG.Debug("On World Add Done{2}, player coord:({0},{1}), load game Level", player.X, player.Z, currentMap.FileName);
		
        EliteDungeonData.clearData();
        // A new world serial empties the remaining-monster list; re-entering with the same serial
        // keeps it.
        RemainNpcList.SetWorldSN(currentMapSn_);

        if (IsCity() && AutoKillMonster.IsAutoKillMonster)
        {
            ControlState.Reset();
        }

        if (null != MapChanged)
        {
            MapChanged(currentMap_);
        }

        // Reset only after the MapChanged handlers have run, so they still see the earlier value.
        IsDungeonFinished = false;
    }



    /// <summary>
    /// Shows the result screen for the current map after a delay. Activity dungeon types other than
    /// the cross-battle ones need an opener registered through RegisterOpener.
    /// </summary>
    public class DungeonResultUIOpener
    {
        static Dictionary<int, Action<int>> type2Opener = new Dictionary<int, Action<int>>();

        public static void Open()
        {
            if (DialogueUI.IsDoDialogueUI()) return;

            if (!XYRoleMotionAnimator.PlaySlowAni)
            {
                InvokeOpen(1.0f);
            }
            else
            {
                // While a slow-motion animation plays, opening waits until the animator raises
                // OnPlaySlowAniEvent with its duration.
                XYRoleMotionAnimator.OnPlaySlowAniEvent += InvokeOpen;
            }
        }

        public static void InvokeOpen(float time)
        {
            // Unsubscribing first makes a subscription fire at most once; removing a handler that
            // was never added does nothing.
            XYRoleMotionAnimator.OnPlaySlowAniEvent -= InvokeOpen;
            // The wait is three times the given time, for example 3 seconds for the 1.0 that Open
            // passes.
            XYCoroutineEngine.Execute(RealOpen(time * 3.0f));
        }

        public static IEnumerator RealOpen(float time)
        {
            yield return new WaitForSeconds(time);

            // 特殊，竞技场的 不能走活动副本的流程

            if (452 == World.currentMap.ID)
            {
                PVPResultUI.OnPVPResult(ActivityData.Instance.mResultType);
            }
            else
            {
                int act_type;
                // Maps that are neither the special-cased map nor activity dungeons get no result
                // screen here.
                if (MiscDungeon.IsActivityDungeon(World.currentMap.ID, out act_type))
                {
                    if (MiscDungeon.IsCrossBattleMatch(World.currentMap.ID))
                    {
                        CrossBattleResult.OnDetailResult(act_type);
                    }
                    else if(MiscDungeon.IsCrossBattle(World.currentMap.ID))
                    {
                        BattleFieldResult.OnDetailEliteResult(act_type);
                    }
                    else
                    {
                        Action<int> opener;

                        if (type2Opener.TryGetValue(act_type, out opener))
                        {
                           	// The registered opener runs only while in game, so a result that
                           	// arrives after leaving the game shows nothing.
                           	if(GameManager.isInGame)
								opener(act_type);
                        }
                    }
                }
            }
        }

        public static void RegisterOpener(int type, Action<int> opener)
        {
            // Dictionary.Add throws ArgumentException when the type already has an opener, so each
            // type can be registered only once.
            type2Opener.Add(type, opener);
        }
    }


    static void OnDungeonResult(IntPtr ptr)
    {
        ActivityData.Instance.mResultType = Proto.World.DungeonResult.get_result(ptr);
        ActivityData.Instance.mDungeonExp = Proto.World.DungeonResult.get_exp(ptr);
        ActivityData.Instance.mDungeonMoney = Proto.World.DungeonResult.get_money(ptr);
        ActivityData.Instance.UseHpCount = Proto.World.DungeonResult.get_use_hpbottle_count(ptr);
        ActivityData.Instance.UesTime = Proto.World.DungeonResult.get_use_time(ptr);

        // Cleared before refilling so that awards from an earlier result do not carry over.
        ActivityData.Instance.mItemAward.Clear();
        int size = Proto.World.DungeonResult.item_ref_size(ptr);
        for (int i = 0; i < size; ++i)
        {
            SItemAward item = new SItemAward();
            item.itemId = Proto.World.DungeonResult.get_item_ref(ptr, i);
            item.itemCount = Proto.World.DungeonResult.get_item_count(ptr, i);
            ActivityData.Instance.mItemAward.Add(item);
        }

        // Open only schedules the UI, so IsDungeonFinished below becomes true before the screen
        // appears.
        DungeonResultUIOpener.Open();

        IsDungeonFinished = true;
    }

    static void OnTurnCardResult(IntPtr ptr)
    {
        int roleSN = Proto.World.TurnCardResult.get_player_sn(ptr);
        int itemRefid = Proto.World.TurnCardResult.get_item_ref(ptr);
        int count = Proto.World.TurnCardResult.get_item_count(ptr);
        bool isVipCard = Proto.World.TurnCardResult.get_vip_card(ptr);

        LOG.Debug("OnTurnCardResult,{0},{1},{2}", roleSN, itemRefid, count);

        if (DungeonCardResult != null) DungeonCardResult(roleSN, itemRefid, count, isVipCard);
    }
    static void OnMapStateChanged(IntPtr ptr)
    {
        int index = Proto.World.MapState.get_index(ptr);
        int value = Proto.World.MapState.get_value(ptr);
        // The index from the message is used unchecked and must be 0–29.
        mapStates_[index] = value;

        LOG.Trace("change map state index={0}, state={1}", index, value);

        if (MapStateChanged != null)
            MapStateChanged(index, value);
    }

    public class RemainNpcList
    {
        /// <summary>
        /// Maps monster serial to position, while WaitingRemoved holds serials marked by PreRemove
        /// that FindNearest skips until Remove arrives. Both belong to world_sn and are emptied
        /// when it changes.
        /// </summary>
        static Dictionary<int, Vector3> NpcList = new Dictionary<int, Vector3>();
        static Dictionary<int, bool> WaitingRemoved = new Dictionary<int, bool>();
        static long world_sn = -1;

        public static void SetWorldSN(long sn)
        {
            if (world_sn != sn)
            {
                NpcList.Clear();
                WaitingRemoved.Clear();
            }

            world_sn = sn;
        }

        public static void Add(int sn, int x, int y)
        {
            // Re-adding a serial replaces its stored position.
            if (NpcList.ContainsKey(sn)) NpcList.Remove(sn);

            // The second coordinate is stored as z with y set to 0. FindNearest compares it with
            // the full source vector, including the source's y.
            NpcList.Add(sn, new Vector3(x, 0, y));
        }

        public static void Remove(int Sn)
        {
            NpcList.Remove(Sn);
            WaitingRemoved.Remove(Sn);
        }

        public static void PreRemove(int sn)
        {
            // Marking twice has no further effect, and Remove clears the mark.
            if (!WaitingRemoved.ContainsKey(sn)) WaitingRemoved.Add(sn, true);
        }

        /// <summary>
        /// 已经标记为PreRemove的不查找，必须收到Remove消息才行
        /// </summary>
        /// <param name="source"></param>
        /// <param name="nearest"></param>
        /// <returns></returns>
        public static int FindNearest(Vector3 source, out Vector3 nearest)
        {
            // Only monsters closer than 99 units qualify. With monsters at 120 and 40 units, the
            // one at 40 is returned; with none in range, the result is -1 and nearest is
            // Vector3.zero.
            float minDistance = 99;
            int minSn = -1;
            nearest = Vector3.zero;
            foreach (var pair in NpcList)
            {
                if (WaitingRemoved.ContainsKey(pair.Key)) continue;

                float distance = Vector3.Distance(source, pair.Value);
                if (distance < minDistance)
                {
                    minDistance = distance;
                    nearest = pair.Value;
                    minSn = pair.Key;
                }
            }

            return minSn;
        }

        public static int Count
        {
            get
            {
                // Also counts entries marked by PreRemove, since they stay in NpcList until
                // removed.
                return NpcList.Count;
            }
        }
    }

    static void OnDungeonFailed(IntPtr obj)
    {
        isFailed_ = true;

        if (null != DungeonFailed)
        {
            DungeonFailed();
        }
    }

    static void OnDungeonFinished(IntPtr obj)
    {
        isFinished_ = true;

        if (null != DungeonFinished)
        {
            DungeonFinished();
        }
    }

    static void OnStartArenaCount(IntPtr obj)
    {
        // Full-screen windows are closed before the countdown controller is created for the given
        // time.
        UIManager.CloseAllFullscreenWnd();

        int count = Proto.World.StartArena.get_time(obj);
        XYDeadCountController.CreateDeadCountCntroller(count);
    }



    static void OnMonsterListing(IntPtr obj)
    {
        long sn = Proto.World.MonsterListing.get_world_sn(obj);
        // Setting the serial first empties the lists when the listing belongs to a different
        // world. Deletions are applied after additions, so a serial in both lists ends up removed.
        RemainNpcList.SetWorldSN(sn);
        int count = Proto.World.MonsterListing.added_size(obj);
        for (int i = 0; i < count; ++i)
        {
            IntPtr info = Proto.World.MonsterListing.get_added(obj, i);
            int monsterSn = Proto.World.MonsterListing.Info.get_sn(info);
            int x = Proto.World.MonsterListing.Info.get_x(info);
            int y = Proto.World.MonsterListing.Info.get_y(info);
            RemainNpcList.Add(monsterSn, x, y);
        }

        count = Proto.World.MonsterListing.deleted_size(obj);
        for (int i = 0; i < count; ++i)
        {
            int monsterSn = Proto.World.MonsterListing.get_deleted(obj, i);
            RemainNpcList.Remove(monsterSn);
        }
    }

    public static void ShowPlayer()
    {
        // The using block disposes the packet once Send returns.
        using (MsgPacket.WorldLoadDoneShowPlayer show = new MsgPacket.WorldLoadDoneShowPlayer())
        {
            show.Send();
        }
    }

	public static void Clear()
	{
        ResetMapState();

        currentMap_ = null;
		lastMapRefid = -1;
		currentMapRefid_ = -1;
		// Clear sets the serial to -1, not the initial 0. SetWorldSN(-1) below empties
		// RemainNpcList unless its serial is already -1.
		currentMapSn_    = -1;

		isFinished_ = false;
		isFailed_ = false;

        RemainNpcList.SetWorldSN(-1);
    }
}
