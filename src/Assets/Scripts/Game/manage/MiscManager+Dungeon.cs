/*
 * Keeps one static table from dungeon id to an integer type code and answers questions about a
 * dungeon by comparing its looked-up code with fixed values. SetDungeon fills the table, so the
 * type checks only see ids registered before they run. The cross-battle checks instead compare ids
 * with map ids held by MiscCross1V1Proxy and MiscCross3V3Proxy, and IsReadyBattleField reads the
 * current map.
 */
using System.Collections.Generic;

public class MiscDungeon
{
    /// <summary>
    /// Shared by every caller for the life of the process; a later SetDungeon for the same id
    /// replaces the earlier code.
    /// </summary>
    private static Dictionary<int, int> dungeon2type_ = new Dictionary<int, int>();

    public static int Count => dungeon2type_.Count;

    public static void SetDungeon(int Ref, int ActType)
    {
        if (dungeon2type_.ContainsKey(Ref))
        {
            dungeon2type_[Ref] = ActType;
        }
        else
        {
            dungeon2type_.Add(Ref, ActType);
        }
    }

    public static int getDungeonType(int Ref)
    {
        int type = -1;
        // TryGetValue writes 0 into type when Ref is absent, so an unregistered id returns 0 and
        // fails every check below that compares with a nonzero code.
        dungeon2type_.TryGetValue(Ref, out type);
        return type;
    }

    /// <summary>
    /// True for any registered id, whatever its code; dungeonType is 0 when this returns false.
    /// </summary>
    public static bool IsActivityDungeon(int dungeonId, out int dungeonType) => 
        dungeon2type_.TryGetValue(dungeonId, out dungeonType);

    public static bool IsBattleField(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 5);
    }

    public static bool IsBorrowArrow(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 12);
    }

    public static bool IsCrossBattle(int dungeonId) => 
        (dungeonId == MiscCross1V1Proxy.MapId) || (dungeonId == MiscCross3V3Proxy.MapId);

    public static bool IsCrossBattleMatch(int dungeonId) => 
        (dungeonId == MiscCross1V1Proxy.ReadyMapId) || (dungeonId == MiscCross3V3Proxy.ReadyMapId);

    /// <summary>
    /// Combines a list of type codes with the two cross-battle id checks. Those id checks do not
    /// need the dungeon to be registered, so an unregistered cross map still returns true.
    /// </summary>
    public static bool IsDungeonHideTraskTrace(int dungeonId)
    {
        int type;
        dungeon2type_.TryGetValue(dungeonId, out type);
        return (type == 2) || (type == 0x38) || (type == 3) || (type == 5) || (type == 6) || (type == 7) || (type == 1) || (type == 0x10) || (type == 0x1f) || (type == 0x21) || (type == 0x2f) || (type == 0x37) || IsCrossBattleMatch(dungeonId) || IsCrossBattle(dungeonId) || (type == 0x48);
    }

    public static bool IsEliteDungeon(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 1);
    }

    public static bool IsFreeTreasure(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 0x4a);
    }

    public static bool IsGroupDungeon(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 0x1f);
    }

    public static bool IsGroupTerritory(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 0x21);
    }

    public static bool IsKingDefence(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 3);
    }

    public static bool IsOfflineArena(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 6);
    }

    public static bool IsOnlineHook(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 9);
    }

    public static bool IsProvender(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 0x1d);
    }

    /// <summary>
    /// Ignores the table and compares the current map's ID with 160 directly, which is why it takes
    /// no id.
    /// </summary>
    public static bool IsReadyBattleField()
    {
        return (World.currentMap.ID == 160);
    }

    public static bool IsRidingDungeon(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 2);
    }

    public static bool IsRoomEscape(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 0x48);
    }

    public static bool IsStoryDungeon(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 4);
    }

    public static bool IsWarlords(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 0x10);
    }

    public static bool IsWorldBoss(int dungeonId)
    {
        int num = getDungeonType(dungeonId);
        return (num == 7);
    }
}
