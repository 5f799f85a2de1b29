/*
 * Holds the static lookup layer for each kind of dungeon and activity configuration. Each proxy
 * class receives its config object through SetConfig and keeps it in a static config property.
 * Most of them also register the config's map IDs with SetDungeon under a map script type. Static
 * queries then read that stored config, or tables built from it, to answer questions about chapter
 * order, entry counts, costs and rewards. Story dungeons are linked into a chain with a dictionary
 * from dungeon ID to node, and several reward methods scale rows of a shared misc reference by a
 * rate in ten-thousandths. SetConfig must run before the queries, since many of them dereference
 * config without a null check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Story dungeons arranged in sections (chapters). Besides the raw config, it keeps a table from
/// dungeon ID to a StoryNode recording section, position and overall order, with the nodes linked
/// in reading order.
/// </summary>
public class MiscStoryProxy : MiscProxyT<StoryDungeonConfig>
{
    public static StoryDungeonConfig config { get; private set; }

    //章节
    static Dictionary<int, StoryNode> stroy_dungeon_table = new Dictionary<int, StoryNode>();

    /// <summary>
    /// Walks every section and every dungeon in it, giving each dungeon a node whose global index
    /// counts across sections: with sections of 3 and 2 dungeons, section 1 index 0 gets global
    /// index 3. Each node is appended to a temporary list to get prev/next links, entered in the
    /// table and registered with the story map script type. Each dungeon ID must appear once, since
    /// Dictionary.Add throws on a repeated key and the table is not cleared here.
    /// </summary>
    public override void SetConfig(object cfg)
    {
        config = cfg as StoryDungeonConfig;
        PList tmp = new PList();
        // Running counter across all sections; it ends equal to the number of story dungeons, so
        // node indexes run 0..Count-1 with no gaps.
        int global_idx = 0;
        if (config.story != null)
        {
            for (int i = 0; i < config.story.Length; ++i)
            {
                DungeonSection sec = config.story[i];
                for (int j = 0; j < sec.dungeons.Length; ++j)
                {
                    int dungeon = sec.dungeons[j];
                    StoryNode node = new StoryNode(i, j, global_idx, dungeon);
                    tmp.AddTail(node);
                    stroy_dungeon_table.Add(dungeon, node);
                    SetDungeon(dungeon, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_STORY);
                    global_idx++;
                }
            }
            // Clears next on the node that tmp.prev refers to and prev on the node that tmp.next
            // refers to, so the chain no longer leads back into the temporary list. GetPrevDungeon
            // and GetNextDungeon treat those null links as the start and end of the story.
            if (tmp.prev != null)
                tmp.prev.next = null;
            if (tmp.next != null)
                tmp.next.prev = null;
        }
    }

    /// <summary>
    /// Returns the dungeon before dungeonId in story order, crossing section boundaries, along with
    /// its section and index. An unknown ID and the very first dungeon both give -1, with section
    /// and index left at -1.
    /// </summary>
    public static int GetPrevDungeon(int dungeonId, out int section, out int index)
    {
        section = -1;
        index = -1;
        StoryNode node;
        if (stroy_dungeon_table.TryGetValue(dungeonId, out node))
        {
            if (node.prev != null)
            {
                // prev is typed as the base list node, so it is cast back to read the story
                // fields.
                StoryNode node2 = node.prev as StoryNode;
                section = node2.section_;
                index = node2.index_;
                return node2.dungeon_id_;
            }
        }
        return -1;
    }

    /// <summary>
    /// First dungeon of the first section, read straight from config, or -1 before a config with
    /// stories is set.
    /// </summary>
    public static int FirstDungeon
    {
        get
        {
            if (config == null)
                return -1;

            if (config.story == null)
                return -1;

            return config.story[0].dungeons[0];
        }

    }

    /// <summary>
    /// Compares the loaded map's ID with FirstDungeon; gives false when no map is loaded.
    /// </summary>
    public static bool IsFirstDungeon()
    {
        if (World.currentMap != null)
        {
            return FirstDungeon == World.currentMap.ID;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Unlike GetPrevDungeon, reaching the end does not give -1: the last dungeon returns itself
    /// with its own section and index, so advancing from the final dungeon stays on it. Only an
    /// unknown ID yields -1.
    /// </summary>
    public static int GetNextDungeon(int dungeonId, out int section, out int index)
    {
        section = -1;
        index = -1;
        StoryNode node;
        if (stroy_dungeon_table.TryGetValue(dungeonId, out node))
        {
            if (node.next != null)
            {
                StoryNode node2 = node.next as StoryNode;
                section = node2.section_;
                index = node2.index_;
                return node2.dungeon_id_;
            }
            else
            {
                section = node.section_;
                index = node.index_;
                return node.dungeon_id_;
            }
        }
        return -1;
    }

    //获取扫荡副本花费
    public static int GetWipeCost(int dungeonId)
    {
        int money = 0;
        MapReference mapRef = Global.mapr_mgr.GetReference(dungeonId);
        if (mapRef == null)
        {
            return money;
        }

        // The map's military order pay plus the configured wipe cost scaled by the player's VIP
        // discount in ten-thousandths. The multiplication comes before the integer division:
        // wipe_cost 50 with discount 8000 adds 50 * 8000 / 10000 = 40. A dungeon with no map
        // reference costs 0.
        money = mapRef.MilitaryOrderPay + (config.wipe_cost * MainPlayer.Instance.getVipSaodangDazhe() / 10000);
        return money;
    }
    //给定副本Id，返回所属章节和序号
    public static int GetDungeonSection(int dungeonId, out int index)
    {
        // Section and index are both zero-based. Unknown IDs log a message and return -1 with
        // index -1.
        index = -1;
        StoryNode node;
        if (stroy_dungeon_table.TryGetValue(dungeonId, out node))
        {
            index = node.index_;
            return node.section_;
        }
        Debug.Log("未找到对应剧情副本章节");
        return -1;
    }
    //返回下一个章节，传入章节序号，返回的section，index为下一个章节
    public static int GetNextDungeonByIndex(int storyIndex, out int section, out int index)
    {
        section = -1;
        index = -1;
        // storyIndex packs the section in the bits above 16 and the index in the low byte: (2 <<
        // 16) | 5 = 131077 reads as section 2, index 5. GetDungeon resolves the pair through
        // Global.config.story_dungeon rather than this class's config.
        int dungeonId = MiscStoryProxy.GetDungeon(storyIndex >> 16, (storyIndex & 0xffff) & 0xff);
        if (dungeonId != -1)
        {
            return MiscStoryProxy.GetNextDungeon(dungeonId, out section, out index);
        }
        // When the pair names no dungeon, the first story dungeon is returned instead, while
        // section and index stay -1.
        return MiscStoryProxy.GetDungeon(0, 0);
    }
    //点击返回按纽进入上一章节，如果当前是第一章，返回-1
    public static int GetPreDungeonByIndex(int storyIndex, out int section, out int index)
    {
        section = -1;
        index = -1;
        // Same packing as in GetNextDungeonByIndex, but here an unresolved pair gives -1 instead
        // of a fallback.
        int dungeonId = MiscStoryProxy.GetDungeon(storyIndex >> 16, (storyIndex & 0xffff) & 0xff);
        if (dungeonId != -1)
        {
            return MiscStoryProxy.GetPrevDungeon(dungeonId, out section, out index);
        }
        return -1;
    }

    //返回指定section和index的副本id
    public static int GetDungeon(int section, int index)
    {
        // Both coordinates are bounds-checked, so an out-of-range section or index gives -1 rather
        // than an array exception.
        if (section < 0 || section >= Global.config.story_dungeon.story.Length)
            return -1;
        DungeonSection dun = Global.config.story_dungeon.story[section];
        if (index < 0 || index >= dun.dungeons.Length)
            return -1;
        return dun.dungeons[index];
    }

    /// <summary>
    /// Zero-based position across all sections, or -1 for a dungeon that is not in the story table.
    /// </summary>
    public static int getDengeonGlobalIndex(int dungeonId)
    {
        StoryNode node;
        if (stroy_dungeon_table.TryGetValue(dungeonId, out node))
        {
            return node.global_index_;
        }
        return -1;
    }

    /// <summary>
    /// Membership test against the table filled by SetConfig; before SetConfig has run, every ID is
    /// reported false.
    /// </summary>
    public static bool IsStoryDungeon(int dungeonId)
    {
        StoryNode node;
        if (stroy_dungeon_table.TryGetValue(dungeonId, out node))
        {
            return true;
        }
        return false;
    }

    public static bool IsLastDungeon(int dungeonId)
    {
        // The last dungeon has global index Count - 1 because SetConfig numbers the nodes
        // consecutively from 0.
        return getDengeonGlobalIndex(dungeonId) == stroy_dungeon_table.Count - 1;
    }

    /// <summary>
    /// Node of the story chain. prev and next come from PListNode and are filled in when SetConfig
    /// appends the node to the list.
    /// </summary>
    class StoryNode : PListNode
    {
        public int section_;     //章节
        public int index_;       //序号
        public int global_index_; //在总列表中的序号，从0开始
        public int dungeon_id_;  //副本Id

        /// <summary>
        /// The first parameter is stored as the section number.
        /// </summary>
        public StoryNode(int second, int index, int global_index, int dungeon)
        {
            prev = null;
            next = null;
            this.section_ = second;
            this.index_ = index;
            this.global_index_ = global_index;
            this.dungeon_id_ = dungeon;
        }
    }
}

/// <summary>
/// Elite dungeons form a flat list whose entries each name a dungeon. List order defines the
/// 1-based index returned by GetIndex and the order in which free entries are summed.
/// </summary>
public class MiscEliteProxy : MiscProxyT<EliteDungeonConfig>
{
    //精英副本
    public static EliteDungeonConfig config { get; private set; }
    /// <summary>
    /// Registers each elite dungeon with the elite map script type. A null list stops right after
    /// storing config.
    /// </summary>
    public override void SetConfig(object cfg)
    {
        config = cfg as EliteDungeonConfig;
        if (config.elite == null)
        {
            return;
        }

        for (int i = 0; i < config.elite.Length; ++i)
        {
            SetDungeon(config.elite[i].dungeon, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_ELITE);
        }
    }

    //获取某个id副本的精英副本信息
    public static EliteDungeon GetEliteInfo(int mapid)
    {
        // Linear scan returning the first entry for mapid, or null. It reads config.elite without
        // a null check, so it needs a stored config with a non-null list.
        foreach (EliteDungeon dungeon in MiscEliteProxy.config.elite)
        {
            if (dungeon.dungeon == mapid)
            {
                return dungeon;
            }
        }
        return null;
    }

    //获取某个副本的index
    public static int GetIndex(int mapid)
    {
        for (int i = 0; i < config.elite.Length; ++i)
        {
            if (config.elite[i].dungeon == mapid)
            {
                // Position is reported 1-based: the first entry gives 1, and -1 means not found.
                return i + 1;
            }
        }
        return -1;
    }

    /// <summary>
    /// Cache for TotalFreeEnterCount holding the last sum. theLevel holds the player level that sum
    /// was computed at, and its initial -1 forces a computation on the first read.
    /// </summary>
    static int totalFreeEnterCount = 0;
    static int theLevel = -1;
    public static int TotalFreeEnterCount
    {
        get
        {
            // Recomputes only when the player's level differs from the cached one, so the sum is
            // reused until the level changes.
            if (MainPlayer.Instance.Level != theLevel)
            {
                // Returns 0 without updating the cache, so the next read tries again.
                if (MiscEliteProxy.config.elite == null) {
                    return 0;
                }
                int count = 0;
                for (int i = 0; i < config.elite.Length; ++i)
                {
                    MapReference mapr = Global.mapr_mgr.GetReference(config.elite[i].dungeon);
                    // Stops at the first entry whose map reference is missing or whose minimum
                    // level is above the player, so only the leading run of unlocked entries
                    // counts. With minimum levels 10, 20, 30, free counts 3, 3, 2 and player level
                    // 25, the sum is 6. It covers all unlocked entries only when the list is
                    // ordered by rising minimum level.
                    if (mapr == null || mapr.NeedLevelMin > MainPlayer.Instance.Level)
                        break;

                    count += mapr.FreeEnterCount;
                }
                totalFreeEnterCount = count;
                theLevel = MainPlayer.Instance.Level;
            }
            return totalFreeEnterCount;
        }
    }
}

/// <summary>
/// Riding-alone challenges are grouped into schemas, one per difficulty, each holding a sequence of
/// level dungeons. SetConfig also sums the entry counts over all schemas.
/// </summary>
public class MiscRidingProxy : MiscProxyT<RidingAloneConfig>
{
    //单人爬山配置
    public static RidingAloneConfig config { get; private set; }
    //所有挑战的免费次数
    public static int TotalFreeEnterCount { get; private set; }
    //所有挑战的可购买次数
    public static int TotalPayEnterCount { get; private set; }

    /// <summary>
    /// schema_type values. They are used directly as indexes into config.schemas, so they follow
    /// its order; Max equals the number of named types.
    /// </summary>
    public class SchemaType
    {
        public const int Simple = 0;
        public const int Difficulty = 1;
        public const int Nightmare = 2;
        public const int Hell = 3;
        public const int Max = 4;
    }
    /// <summary>
    /// Per-dungeon record: the dungeon ref, its 1-based level within the schema, and the schema
    /// index.
    /// </summary>
    public struct LevelInfo
    {
        public LevelInfo(int Ref, int level, int schema_type)
        {
            this.RefId = Ref;
            this.level = level;
            this.schema_type = schema_type;
        }
        public int RefId;
        public int level;
        public int schema_type;
    }
    //地图Ref id对应的Level
    static Dictionary<int, LevelInfo> levelsinfo = new Dictionary<int, LevelInfo>();

    /// <summary>
    /// Resets the totals, then for each schema i and level j registers the dungeon with the ride
    /// script type and records level j + 1 and schema i: the third dungeon of schema 1 gets level
    /// 3, schema 1. levelsinfo is not cleared, so a ref seen again makes Dictionary.Add throw.
    /// </summary>
    public override void SetConfig(object cfg)
    {
        TotalFreeEnterCount = 0;
        TotalPayEnterCount = 0;
        config = cfg as RidingAloneConfig;
        if (config.schemas == null)
        {
            return;
        }

        for (int i = 0; i < config.schemas.Length; ++i)
        {
            RidingAloneSchema schema = config.schemas[i];
            for (int j = 0; j < schema.levels.Length; ++j)
            {
                SetDungeon(schema.levels[j], MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_RIDE);
                levelsinfo.Add(schema.levels[j], new LevelInfo(schema.levels[j], j + 1, i));
            }
            // Totals add up every schema's counts: free counts 2, 2, 1, 1 give TotalFreeEnterCount
            // 6.
            TotalFreeEnterCount += schema.free_enter_count;
            TotalPayEnterCount += schema.pay_enter_count;
        }
    }
    //返回该类型第一层的副本id
    public static int GetFirstLevelDungeon(int schema_type)
    {
        // Returns -1 when there is no config, the schema type is unknown, or the schema has no
        // levels.
        if (config == null)
        {
            return -1;
        }
        RidingAloneSchema schema_config = GetSchemaConfig(schema_type);
        if (schema_config == null)
        {
            return -1;
        }
        if (schema_config.levels == null || schema_config.levels.Length <= 0)
        {
            return -1;
        }
        return schema_config.levels[0];
    }
    //返回该类型level的最大数
    public static int GetMaxLevel(int schema_type)
    {
        // The number of level dungeons in the schema, which is also the highest level number
        // because levels are numbered from 1.
        if (config == null) return 0;
        RidingAloneSchema schema_config = GetSchemaConfig(schema_type);
        if (schema_config == null)
        {
            return 0;
        }
        if (schema_config.levels == null)
        {
            return 0;
        }
        return schema_config.levels.Length;
    }
    //是否是爬山副本
    public static bool IsRidingDungeon(int Ref)
    {
        int act_type;
        // An activity dungeon counts as riding when MiscDungeon reports activity type 2; a
        // non-activity dungeon gives false.
        if (MiscDungeon.IsActivityDungeon(Ref, out act_type))
            return act_type == 2;
        return false;
    }
    //该伪图对应的爬山本层数(对应levels的索引+1) 以及对应的副本类型（简单、中等、困难、地狱）
    public static int GetDungeonLevel(int Ref, out int schema_type)
    {
        // Answers from levelsinfo, so only dungeons seen in SetConfig are known; any other ref
        // returns level 0 and schema -1.
        LevelInfo info;
        if (levelsinfo.TryGetValue(Ref, out info))
        {
            schema_type = info.schema_type;
            return info.level;
        }
        else
        {
            schema_type = -1;
            return 0;
        }
    }
    //该类型对应的活动免费次数（不同类型有区别）
    public static int GetFreeEnterCount(int schema_type)
    {
        RidingAloneSchema schema_config = GetSchemaConfig(schema_type);
        if (schema_config != null)
        {
            return schema_config.free_enter_count;
        }
        return 0;
    }
    //该类型对应的每日最大增加次数 以及单次花钱
    public static int GetPayEnterCount(int schema_type, out int single_pay)
    {
        // single_pay stays 0 for an unknown schema, alongside the returned count of 0.
        single_pay = 0;
        RidingAloneSchema schema_config = GetSchemaConfig(schema_type);
        if (schema_config != null)
        {
            single_pay = schema_config.single_pay;
            return schema_config.pay_enter_count;
        }
        return 0;
    }
    //该类型对应的扫荡花费
    public static int GetWipCost(int schema_type)
    {
        RidingAloneSchema schema_config = GetSchemaConfig(schema_type);
        if (schema_config != null)
        {
            return schema_config.wipe_cost;
        }
        // An unknown schema gives -1 here, unlike the 0 returned by the count getters.
        return -1;
    }
    //死亡复活，给出死亡次数，获取复活元宝
    public static int GetReliveCost(int death_count)
    {
        // Indexes the cost table by death count and clamps to the last entry. With relive_cost
        // [10, 20, 40], deaths 0, 1 and 2 cost 10, 20 and 40, and any higher count keeps costing
        // 40. A negative count or an empty table costs 0.
        if (death_count < 0 || config.relive_cost.Length == 0)
        {
            return 0;
        }
        if (death_count >= config.relive_cost.Length)
        {
            death_count = config.relive_cost.Length - 1;
        }
        return config.relive_cost[death_count];
    }
    private static RidingAloneSchema GetSchemaConfig(int schema_type)
    {
        // Shared bounds check: a schema_type outside 0..Length-1 gives null, which each caller
        // turns into its own default.
        if (schema_type < 0 || schema_type >= config.schemas.Length) return null;
        return config.schemas[schema_type];
    }
}

/// <summary>
/// Stores the king defence config and registers its single map with the king defence script type;
/// MapId reads back that ref.
/// </summary>
public class MiscKingDefenceProxy : MiscProxyT<KingDefenceConfig>
{
    public static KingDefenceConfig config { get; private set; }
    public override void SetConfig(object cfg)
    {
        config = cfg as KingDefenceConfig;
        SetDungeon(config.MapRefId, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_KINGDEF);
    }
    public static int MapId
    {
        get
        {
            return config.MapRefId;
        }
    }
}

/// <summary>
/// Stores the online arena config and registers its single map with the arena script type. The
/// separate match map ref is only compared, never registered.
/// </summary>
public class MiscOnlineArenaProxy : MiscProxyT<OnlineArenaConfig>
{
    //竞技场
    public static OnlineArenaConfig config { get; private set; }


    public override void SetConfig(object cfg)
    {
        config = cfg as OnlineArenaConfig;
        SetDungeon(config.MapRefId, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_ARENA);
    }

    public static int MapId
    {
        get
        {
            return config.MapRefId;
        }
    }

    /// <summary>
    /// True only for the configured match map ref.
    /// </summary>
    public static bool IsMatchMap(int refId)
    {
        return refId == config.MatchMapRefId;
    }

    public static int GetMatchInterval()
    {
        return config.MatchInterval;
    }
}

public class MiscWorldBossProxy : MiscProxyT<WorldBossConfig>
{
    public static WorldBossConfig config { get; private set; }
    public override void SetConfig(object cfg)
    {
        config = cfg as WorldBossConfig;
        SetDungeon(config.MapRefId, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_WORLDBOSS);
    }

    public static int MapId
    {
        get
        {
            return config.MapRefId;
        }
    }
}

public class MiscOfflineArenaProxy : MiscProxyT<OfflineArenaConfig>
{
    //竞技场
    public static OfflineArenaConfig config { get; private set; }


    public override void SetConfig(object cfg)
    {
        config = cfg as OfflineArenaConfig;
        SetDungeon(config.MapRefId, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_ARENAOFF);
    }

    public static int MapId
    {
        get
        {
            return config.MapRefId;
        }
    }
}

/// <summary>
/// Stores the maze config without registering any map.
/// </summary>
public class MiscMazeProxy: MiscProxyT<MazeFindGemArray>
{
    //迷城夺宝
    public static MazeFindGemArray config { get; private set; }
    public override void SetConfig(object cfg)
    {
        config = cfg as MazeFindGemArray;
    }

    public static int GetFreeCount
    {
        get
        {
            // The free count comes from the activity manager's entry with ID 8, not from the maze
            // config, and that entry is dereferenced without a null check.
            return Global.activity_mgr.GetReference(8).FreeEnterCount;
        }
    }
}


/// <summary>
/// Registers each online hook map with its script type, then sorts the maps so the lowest entry
/// level comes first.
/// </summary>
public class MiscOnLineHook : MiscProxyT<OnlineHookConfig>
{ 
    public static OnlineHookConfig config { get; private set; }
    public override void SetConfig(object cfg)
    {
        config = cfg as OnlineHookConfig;
        if (config.Maps == null)
        {
            return;
        }
        // Registration does not depend on order; the sort that follows is what CanEnterOnlineHook
        // relies on.
        for (int i = 0; i < config.Maps.Length; ++i)
        {
            MapConfig map = config.Maps[i];
            SetDungeon(map.MapRefId, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_ONLINEHOOK);
        }

        //按照level从低到高排列 enterlevel
        Array.Sort(config.Maps, new EnterComparer()); 
    }

    public static bool CanEnterOnlineHook(int level)
    {
        if (config == null || config.Maps == null || config.Maps.Length == 0)
        {
            return false;
        }
        // After the sort in SetConfig, Maps[0] has the lowest MinLevel, so a level at or above it
        // can enter at least one map. No config or no maps gives false.
        return level >= config.Maps[0].MinLevel;
    }

    class EnterComparer : IComparer
    {
        /// <summary>
        /// Orders by MinLevel ascending. Equal levels compare as 0, and because Array.Sort is not
        /// stable, their relative order may change.
        /// </summary>
        public int Compare(object x, object y)
        {
            MapConfig a = (MapConfig)x;
            MapConfig b = (MapConfig)y;
            if (a.MinLevel < b.MinLevel)
            {
                return -1;
            }
            else if (a.MinLevel == b.MinLevel)
            {
                return 0;
            }
            else
                return 1;
        }
    }
}

/// <summary>
/// Warlords maps are organised in level brackets (LvMap), each with a minimum Level and a set of
/// map IDs. A bracket index links maps and player levels to the award tables.
/// </summary>
public class MiscWarlords : MiscProxyT<WarlordsConfig>
{
    public static WarlordsConfig config { get; private set; }

    /// <summary>
    /// Registers every map of every bracket, skipping brackets that have no map list.
    /// </summary>
    public override void SetConfig(object cfg)
    {
        config = cfg as WarlordsConfig;
        if(config.LvMap==null)
        {
            return;
        }
        for (int i = 0; i < config.LvMap.Length;++i )
        {
            if (config.LvMap[i].MapID == null)
            {
                continue;
            }
            for (int j = 0; j < config.LvMap[i].MapID.Length; ++j)
            {
                SetDungeon(config.LvMap[i].MapID[j], MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_WARLORDS);
            }
            
        }
    }

    public static int GetIndexByLevel(int level)
    {
        if(config.LvMap==null)
        {
            return -1;
        }
        // Scans from the highest bracket down and returns the first one whose Level the player
        // meets, which presumes brackets in ascending order: Levels 1, 30, 60 with level 45 give
        // 1. A level below the lowest bracket gives -1.
        for (int i = config.LvMap.Length - 1; i >= 0; --i)
        {
            if (level >= config.LvMap[i].Level)
            {
                return i;
            }
        }
        return -1;
    }

    public static int GetIndexByMapId(int mapid)
    {
        if (config.LvMap == null)
        {
            return -1;
        }
        // Returns the bracket listing mapid. The search starts at the last bracket, so a map
        // listed in several brackets resolves to the highest one.
        for (int i = config.LvMap.Length - 1; i >= 0; --i)
        {
            for (int j = 0; config.LvMap[i].MapID != null && j < config.LvMap[i].MapID.Length;++j)
            {
                if(mapid==config.LvMap[i].MapID[j])
                {
                    return i;
                }
            }
        }
        return -1;
    }


    /// <summary>
    /// level indexes RankLists. The first row whose [MinRank, MaxRank) range contains rank supplies
    /// a rate, and FinalAward scales the base values for player_lv by it. If FinalAward fails for
    /// that row, scanning continues with later matching rows.
    /// </summary>
    public static bool GetRankAward(int level, int rank, int player_lv, out int money, out int exp, out int honour)
    {
        money = exp = honour = 0;
        if (config == null || config.RankLists == null)
        {
            return false;
        }
        if (level < 0 || level >= config.RankLists.Length)
        {
            return false;
        }
        if (config.RankLists[level] == null || config.RankLists[level].RankList == null)
        {
            return false;
        }
        for (int i = 0; i < config.RankLists[level].RankList.Length; ++i)
        {
            if (config.RankLists[level].RankList[i].MinRank <= rank &&
                rank < config.RankLists[level].RankList[i].MaxRank)
            {
                // Rates are stored in ten-thousandths: 5000 becomes 0.5.
                float rate = config.RankLists[level].RankList[i].Rate / 10000.0f;
                if (FinalAward(player_lv, rate, out money, out exp, out honour))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// The bracket comes from the map ID, and the result type must lie between ComboResult.RES_LOST
    /// and RES_SUCCESS_RED. The first award with that result and a non-null Award supplies the rate
    /// passed to FinalAward.
    /// </summary>
    public static bool GetAward(int mapid, int resulttype, int player_lv, out int money, out int exp, out int honour)
    {
        money = exp = honour = 0;
        if (config == null || config.Final == null)
        {
            return false;
        }
        if (config == null || config.Final == null)
        {
            return false;
        }
        int level = GetIndexByMapId(mapid);
        if (level < 0 || level >= config.Final.Length)
        {
            return false;
        }
        if (config.Final[level] == null || config.Final[level].Awards == null)
        {
            return false;
        }
        if (resulttype < (int)ComboResult.RES_LOST || resulttype > (int)ComboResult.RES_SUCCESS_RED)
        {
            return false;
        }
        for (int i = 0; i < config.Final[level].Awards.Length; ++i)
        {
            if (config.Final[level].Awards[i].Result == resulttype &&
                config.Final[level].Awards[i].Award != null)
            {
                float rate = config.Final[level].Awards[i].ResultRate / 10000.0f;
                if (FinalAward(player_lv, rate, out money, out exp, out honour))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Base rewards come from misc reference 16, with one row per player level, so level 1 reads
    /// row 0. Money, exp and honour are p2, p3 and p4 times the rate, truncated: p2 1000 at rate
    /// 0.5 gives 500. Level 0 or a level past the table returns false with zeros.
    /// </summary>
    private static bool FinalAward(int level, float rate, out int money, out int exp, out int honour)
    {
        money = exp = honour = 0;
        MiscReference misc = Global.misc_mgr.GetMiscReference(16);
        if (null == misc)
        {
            return false;
        }
        if (null == misc.misc_conf)
        {
            return false;
        }
        level--;
        if (level < 0 || level > misc.misc_conf.Length - 1)
        {
            return false;
        }
        money = (int)(misc.misc_conf[level].p2 * rate);
        exp = (int)(misc.misc_conf[level].p3 * rate);
        honour = (int)(misc.misc_conf[level].p4 * rate);
        return true;
    }

    /// <summary>
    /// True only when combo exactly equals some configured ComboCount; counts in between do not
    /// prompt.
    /// </summary>
    public static bool IsComboNeedPrompt(int combo)
    {
        if (config.Combo == null)
        {
            return false;
        }
        for (int i = 0; i < config.Combo.Length; ++i)
        {
            if (config.Combo[i].ComboCount == combo)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Score of the first KillNPC entry matching the monster ID. An unlisted monster or a null list
    /// gives 0.
    /// </summary>
    public static int GetScoreByMonsterId(int monsterid)
    {
        if (config.KillNPC == null)
        {
            return 0;
        }
        for (int i = 0; i < config.KillNPC.Length; ++i)
        {
            if (monsterid == config.KillNPC[i].NpcID)
            {
                return config.KillNPC[i].Score;
            }
        }
        return 0;
    }
}

/// <summary>
/// Registers the single borrow-arrow map; GetAward converts a score into money using misc reference
/// 10 and the config's Rate list.
/// </summary>
public class MiscBorrowArrow : MiscProxyT<BoatArrowConfig>
{
    public static BoatArrowConfig config { get; private set; }
    public override void SetConfig(object cfg)
    {
        config = cfg as BoatArrowConfig;
        SetDungeon(config.MapID, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_BORROWARROW);
    }

    public static int MapId
    {
        get
        {
            return config.MapID;
        }
    }

    public static bool GetAward(int level, int score, out int money)
    {
        // Converts the 1-based level into a zero-based row index before any check.
        --level;
        money = 0;
        MiscReference misc = Global.misc_mgr.GetMiscReference(10);
        if (null == misc)
        {
            return false;
        }
        if (null == misc.misc_conf)
        {
            return false;
        }
        if (level < 0 || level >= misc.misc_conf.Length)
        {
            return false;
        }
        // The row is accepted only when its p1 equals the 1-based level, so row 2 must carry p1 =
        // 3.
        if (level < misc.misc_conf.Length && misc.misc_conf[level].p1 != level + 1)
        {
            return false;
        }
        // money already holds the base at this point, so a false return from the config check
        // below leaves it nonzero.
        money = misc.misc_conf[level].p2;

        if (config == null || config.Rate == null)
        {
            return false;
        }
        int rate = config.Rate[0].Rate;

        // Counts the score in whole blocks of Rate[0].Score, rounding up, then multiplies by the
        // rate in ten-thousandths and by the base money. Block 100 and score 250 give 3 blocks;
        // rate 5000 with base 200 gives 3 * 0.5 * 200 = 300. Only the first Rate entry is used.
        money = (int)((score / config.Rate[0].Score + (score % config.Rate[0].Score > 0 ? 1 : 0)) * (rate / 10000.0f) * money);
        return true;
    }
}

/// <summary>
/// Registers the single group dungeon map and exposes its list of gatherable items.
/// </summary>
public class MiscGroupDungeonPorxy : MiscProxyT<GroupDungeonConfig>
{
    public static GroupDungeonConfig config { get; private set; }

    public override void SetConfig(object obj)
    {
        config = obj as GroupDungeonConfig;
        SetDungeon(config.MapRefId, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_GROUPDUNG);
    }

    public static int MapId
    {
        get
        {
            return config.MapRefId;
        }
    }

    /// <summary>
    /// Position of the item in GatItems, usable as an index into that list; -1 for an unknown item
    /// or a missing config.
    /// </summary>
    public static int GetItemIndex(int itemid)
    {
        if (config == null || config.GatItems == null)
        {
            return -1;
        }
        for (int i = 0; i < config.GatItems.Length; ++i)
        {
            if (itemid == config.GatItems[i].id)
            {
                return i;
            }
        }
        return -1;
    }

    public static int GetGatherItemCount()
    {
        if (config == null || config.GatItems == null)
        {
            return 0;
        }
        return config.GatItems.Length;
    }
}

/// <summary>
/// Territory battle: maps are registered from Territories, rank rates come from BattleAward, and
/// base rewards come from misc reference 13.
/// </summary>
public class MiscGroupTerritoryPorxy : MiscProxyT<GroupTerritoryBattleConfig>
{
    /// <summary>
    /// Rate for ranks that no BattleAward row covers. It starts at 1.0 and may be overwritten by
    /// SetConfig.
    /// </summary>
    public static float ParticipateRate = 1.0f;
    public static GroupTerritoryBattleConfig config { get; private set; }

    public override void SetConfig(object obj)
    {
        config = obj as GroupTerritoryBattleConfig;
        if (config.BattleAward != null)
        {
            for (int i = 0; i < config.BattleAward.Length; ++i)
            {
                // A row with both MinRank and MaxRank at 0 can match no rank in GetRateByRank, so
                // it supplies the fallback rate instead. If several such rows exist the last one
                // wins; with none, the earlier value is kept.
                if (config.BattleAward[i].MaxRank == 0 && config.BattleAward[i].MinRank == 0)
                {
                    ParticipateRate = config.BattleAward[i].Rate / 10000.0f;
                }
            }
        }
        if (config.Territories != null)
        {
            for (int i = 0; i < config.Territories.Length; ++i)
            {
                SetDungeon(config.Territories[i].MapID, MapScriptFactory.MAPSCRIPTTYPE.MAPSCRIPT_GROUPTERRITORY);
            }
        }
    }

    public static GroupTerritoryConfig GetInfoByIndex(int index)
    {
        // Returns null for an out-of-range index; config.Territories is read without a null check.
        if (index >= 0 && index < config.Territories.Length)
        {
            return config.Territories[index];
        }
        return null;
    }

    /// <summary>
    /// AddGroupScoreTime of the first territory with this map ID, or 0 when none matches.
    /// </summary>
    public static int GetScoreTimeByID(int mapid)
    {
        for (int i = 0; i < config.Territories.Length; ++i)
        {
            if (config.Territories[i].MapID == mapid)
            {
                return config.Territories[i].AddGroupScoreTime;
            }
        }
        return 0;
    }


    /// <summary>
    /// Combines the rank rate with the base values for the player level, scaling and truncating
    /// money, exp and honour: base money 1000 at rate 0.3 gives 300. Items are not scaled.
    /// </summary>
    public static bool GetAwardByRank(int rank, int level, out int money, out int exp, out int honour, out ItemsConfig[] itemlist)
    {
        float rate = 1.0f;
        money = exp = honour = 0;
        itemlist = null;
        if (!GetRateByRank(rank, ref rate))
        {
            return false;
        }
        if (!GetAwardByLevel(level, out money, out exp, out honour, out itemlist))
        {
            return false;
        }
        money = (int)(money * rate);
        exp = (int)(exp * rate);
        honour = (int)(honour * rate);
        return true;
    }

    /// <summary>
    /// rate is passed by ref, so the caller's value survives a false return when config or
    /// BattleAward is null. The first row with MinRank &lt;= rank &lt; MaxRank wins: with rows
    /// [1,2) at 10000 and [2,11) at 5000, rank 5 gives 0.5. A rank no row covers gets
    /// ParticipateRate and still returns true.
    /// </summary>
    public static bool GetRateByRank(int rank, ref float rate)
    {
        if (config == null)
        {
            return false;
        }
        if (config.BattleAward == null)
        {
            return false;
        }
        int i = 0;
        for (; i < config.BattleAward.Length; ++i)
        {
            if (config.BattleAward[i].MinRank <= rank && config.BattleAward[i].MaxRank > rank)
            {
                rate = config.BattleAward[i].Rate / 10000.0f;
                return true;
            }
        }
        if (i == config.BattleAward.Length)
        {
            rate = ParticipateRate;
        }
        return true;
    }

    public static bool GetAwardByLevel(int level, out int money, out int exp, out int honour, out ItemsConfig[] itemlist)
    {
        money = exp = honour = 0;
        itemlist = null;
        // Player level 1 maps to row 0 of misc reference 13, whose p2, p3 and p4 give money, exp
        // and honour.
        MiscReference misc = Global.misc_mgr.GetMiscReference(13);
        if (null == misc)
        {
            return false;
        }
        if (null == misc.misc_conf)
        {
            return false;
        }
        level--;
        if (level < 0 || level > misc.misc_conf.Length - 1)
        {
            return false;
        }
        money = misc.misc_conf[level].p2;
        exp = misc.misc_conf[level].p3;
        honour = misc.misc_conf[level].p4;
        // A single item reward is built only when both the item ID p5 and the count p6 are
        // positive; otherwise itemlist stays null.
        if (misc.misc_conf[level].p5 > 0 && misc.misc_conf[level].p6 > 0)
        {
            itemlist = new ItemsConfig[1];
            itemlist[0] = new ItemsConfig();
            itemlist[0].id = misc.misc_conf[level].p5;
            itemlist[0].count = misc.misc_conf[level].p6;
        }
        return true;
    }
}

/// <summary>
/// Keeps two ID sets from config, items to push and freshman gift items, as dictionary keys for
/// constant-time membership tests.
/// </summary>
public class MiscItemPushProxy : MiscProxyT<ItemPushConfig>
{
    public static Dictionary<int, bool> cache = new Dictionary<int, bool>();
    public static Dictionary<int , bool> cache_freshmangift = new Dictionary<int, bool>();
    public static ItemPushConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        // Only cache is emptied here, so cache_freshmangift keeps IDs from earlier calls. The
        // ContainsKey checks let repeated IDs pass without Add throwing.
        cache.Clear();
        config = cfg as ItemPushConfig;
        if (config.ItemRefs != null)
        {
            for (int i = 0; i < config.ItemRefs.Length; ++i)
            {
                if (!cache.ContainsKey(config.ItemRefs[i]))
                    cache.Add(config.ItemRefs[i], true);
            }
        }
        if(config.FreshmanGift!=null)
        {
            for(int j=0;j<config.FreshmanGift.Length;++j)
            {
                if(!cache_freshmangift.ContainsKey(config.FreshmanGift[j]))
                {
                    cache_freshmangift.Add(config.FreshmanGift[j], true);
                }
            }
        }
    }

    /// <summary>
    /// Presence of the key decides the answer; the stored value is never read.
    /// </summary>
    public static bool NeedPush(int item_ref)
    {
        bool val;
        if (cache.TryGetValue(item_ref, out val))
            return true;
        return false;
    }
    public static bool IsFreshmanGift(int item_ref)
    {
        bool val;
        if(cache_freshmangift.TryGetValue(item_ref, out val))
        {
            return true;
        }
        return false;
    }
}

/// <summary>
/// VIP config covering the level-up cost, first-time level-up rewards, daily rewards by VIP level,
/// and mail text templates.
/// </summary>
public class MiscVipConfProxy : MiscProxyT<VipConfig>
{
    public static VipConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = cfg as VipConfig;
    }

    /// <summary>
    /// Returns the cost amount and passes the award hours through the out parameter; config is
    /// dereferenced directly.
    /// </summary>
    public static int GetLevelUpAmountCost(out int award_hour)
    {
        award_hour = config.hour;
        return config.amount;
    }

    public static VipReward GetRewardWhenLevelUp(int vip_level)
    {
        if (config.first_levelup_rewards == null)
        {
            return null;
        }
        // first_levelup_rewards is indexed 1-based by VIP level: level 1 reads entry 0. Level 0 or
        // a level above the array length gives null.
        if (vip_level <= 0 || vip_level > config.first_levelup_rewards.Length)
        {
            return null;
        }
        return config.first_levelup_rewards[vip_level - 1];
    }

    /// <summary>
    /// mail_title is a format string whose {0} placeholder receives vip_level. A null or empty
    /// template falls back to fixed text.
    /// </summary>
    public static string GetFormatMailTitle(int vip_level)
    {
        if (config.mail_title == null || config.mail_title.Length == 0)
        {
            return "未知标题";
        }
        return string.Format(config.mail_title, vip_level);
    }

    public static string GetFormatMailiContent(int vip_level)
    {
        if (config.mail_content == null || config.mail_content.Length == 0)
        {
            return "未知内容";
        }
        return string.Format(config.mail_content, vip_level);
    }

    public static VipReward GetVipDayReward(int vip_level)
    {
        if (config.rewards == null)
        {
            return null;
        }

        // Unlike the level-up rewards, daily rewards are indexed directly by vip_level, so level 0
        // reads entry 0.
        if (vip_level < 0 || vip_level >= config.rewards.Length)
        {
            return null;
        }
        return config.rewards[vip_level];
    }

    //先把要取的数据封装一下，这样调用者不必调用API两次
    public static string GetVipDayRewardStr(int vip_level)
    {       
        // Builds one line each for nonzero money and exp, then one "name x count" line per item
        // known to the item manager, skipping unknown items. An unknown VIP level gives an empty
        // string.
        VipReward vip = GetVipDayReward(vip_level);
        if (vip == null)
        {
            return string.Empty;
        }

        OneVipDayItemReward[] items = vip.items;
        int money = vip.money;
        int exp = vip.exp;

        string str = string.Empty;
        if (money > 0)
        {
            str += ErrorCodes.GetText(ErrorCodes.COMMON_MONEY) + " " + money + "\n";
        }
        if (exp > 0)
        {
            str += ErrorCodes.GetText(ErrorCodes.COMMON_EXP) + " " + exp + "\n";
        }
        for (int i = 0; items != null && i < items.Length; ++i)
        {
            OneVipDayItemReward item = items[i];
            ItemReference r = Global.item_mgr.GetReference(item.id);
            if (r == null)
            {
                continue;
            }
            string name = r.Name;
            int count = item.count;
            str += (name + "x" + count + "\n");
        }

        return str;
    }

    public static OneVipDayItemReward[] GetVipDayItemReward(int vip_level)
    {
        VipReward vip = GetVipDayReward(vip_level);
        if (vip == null)
        {
            return null;
        }
        OneVipDayItemReward[] items = vip.items;
        return items;
    }

    public static ItemReference[] GetVipAwardItem(int vip_level)
    {
        VipReward vip = GetVipDayReward(vip_level);
        if (vip == null)
        {
            return null;
        }
        OneVipDayItemReward[] items = vip.items;
        int count = 0;
        if (items != null)
        {
            count = items.Length;
        }

        // The array has one slot per configured item. A slot can be null where the item manager
        // has no reference for the ID, the case GetVipDayRewardStr skips, so callers should check
        // each entry.
        ItemReference[] ary_item = new ItemReference[count];
        for (int i = 0; i < count; ++i)
        {
            OneVipDayItemReward item = items[i];
            ItemReference r = Global.item_mgr.GetReference(item.id);
            ary_item[i] = r;
        }
        return ary_item;
    }
}

/// <summary>
/// Question activity config. Free counts are read from the activity manager's entry with ID 10
/// rather than from this config.
/// </summary>
public class MiscQuestionConfProxy : MiscProxyT<QuestionConfig>
{
    public static QuestionConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = cfg as QuestionConfig;
    }

    public static int GetAmount()
    {
        if (config != null)
        {
            return config.AmountCost;
        }
        // Returns -1 when no config is stored.
        return -1;
    }

    //题目总数
    public static int GetTotalCount()
    {
        if (config != null)
        {
            return config.TotalCount;
        }
        return 0;
    }

    //还有多少次可用的次数
    public static int GetValidTimes()
    {
        int vTimes = 0;
        if (config != null)
        {
            // Remaining free entries are activity 10's FreeEnterCount minus the player's enter
            // count for activity 10, clamped at 0: 3 free and 5 used give 0.
            vTimes = Global.activity_mgr.GetReference(10).FreeEnterCount - MainPlayer.Instance.GetActEnterCount(10);
            return vTimes < 0 ? 0 : vTimes;
        }
        return 0;
    }

    //可做题目数量
    public static int GetFreeCount()
    {
        if (config != null)
        {
            return Global.activity_mgr.GetReference(10).FreeEnterCount;
        }
        return 0;
    }

    //当前还可用题目的数量
    public static int GetValidCount()
    {
        if (config != null)
        {
            int total = GetTotalCount();
            // Questions left are TotalCount minus the player's current count, never below 0: a
            // total of 20 with 12 done gives 8.
            int val = total - MainPlayer.Instance.QuestionCurCount;
            return val <= 0 ? 0 : val;
        }
        return 0;
    }

    public static QuestionIndexConfig GetIndexReward(int index)
    {
        // Also returns null for a null entry; config.Index is read without a null check.
        if (config != null && index >= 0 && index < config.Index.Length)
        {
            QuestionIndexConfig item = config.Index[index];
            if (item != null)
            {
                return item;
            }
        }
        return null;
    }

    public static int GetResultRightRate()
    {
        if (config != null)
        {
            return config.ResultRightRate;
        }
        // Defaults to 1 when no config is stored.
        return 1;
    }
}
