/*
 * Builds lookup tables from per-map position data. PositionTable holds, for one map, the x/z
 * position of each role or item id. The static classes derive from sets of these tables where
 * roles, map objects, items, NPCs and dungeon monsters are found, and record which maps connect
 * through warp points and which map ids belong to each camp. Most tables keep static dictionaries
 * filled by a Reset call. MapItemPositionTable.Reset reads MapRolePositionTable's single-map
 * results, so the role table must be reset first for monster drops to be located. FindPath
 * searches the warp points breadth-first and returns the maps to cross.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

/// <summary>查允许的坐标表</summary>
class PositionTable : System.Collections.IEnumerable, IEnumerable<int>
{
    /// <summary>
    /// Grid position on a map. Only x and z are kept, and floats are truncated toward zero, so
    /// (12.9, -0.5) becomes (12, 0). IsAvailable is part of identity: two positions at the same
    /// spot differ when only one is available.
    /// </summary>
    public struct Pos
    {
        public readonly int X;
        public readonly int Z;
        public readonly bool IsAvailable;

        public Pos(int x, int z, bool isAvailable)
        {
            X = x;
            Z = z;
            IsAvailable = isAvailable;
        }

        public Pos(float x, float z, bool isAvailable)
            : this((int)x, (int)z, isAvailable)
        {
        }

        /// <summary>
        /// Invalid uses int.MinValue on both axes, so IsValid is false for it. Lookups return it on
        /// a miss.
        /// </summary>
        public static readonly Pos Invalid = new Pos(int.MinValue, int.MinValue, false);

        public override int GetHashCode()
        {
            // Puts x in the low bits and z shifted left by 16, then inverts all bits for available
            // positions. For example, (3,2) gives 3|(2<<16)=131075, and ~131075=-131076 when
            // available. Large or negative values share bits, so equal hashes do not imply equal
            // positions; Equals decides.
            int hash = X | (Z << 16);
            if (IsAvailable)
            {
                hash = ~hash;
            }
            return hash;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (this.GetType() != obj.GetType())
            {
                return false;
            }
            Pos other = (Pos)obj;
            // Equality goes through Compare, so it agrees exactly with == and !=. A non-Pos
            // argument is rejected by the type check first.
            return Compare(other, this) == 0;
        }

        /// <summary>
        /// Orders by X, then Z, then availability, with an available position after an unavailable
        /// one. For example, (5,1,true) vs (5,1,false) gives 1, and (2,9) vs (5,0) gives -3. Only
        /// the sign of the result carries meaning.
        /// </summary>
        public static int Compare(Pos p1, Pos p2)
        {
            int diff = p1.X - p2.X;
            if (diff == 0)
            {
                diff = p1.Z - p2.Z;
                if (diff == 0)
                {
                    if (p1.IsAvailable == p2.IsAvailable)
                    {
                        diff = 0;
                    }
                    else if (p1.IsAvailable)
                    {
                        diff = 1;
                    }
                    else
                    {
                        diff = -1;
                    }
                }
            }
            return diff;
        }

        public bool IsValid
        {
            get
            {
                // Valid means both coordinates are zero or more, so Invalid and any negative
                // parsed position fail.
                return X >= 0 && (!(Z < 0));
            }
        }

        public override string ToString()
        {
            // (3,7) prints as "(3,7)"; invalid positions print as an empty string instead of a
            // pair.
            if (IsValid)
            {
                return String.Format("({0},{1})", X.ToString(), Z.ToString());
            }
            return String.Empty;
        }

        public static bool operator ==(Pos a, Pos b)
        {
            return Compare(a, b) == 0;
        }

        public static bool operator !=(Pos a, Pos b)
        {
            return Compare(a, b) != 0;
        }
    }

    /// <summary>
    /// Keyed by role or item id; each id keeps the first position added for it.
    /// </summary>
    private readonly Dictionary<int, Pos> positionContainer_ = new Dictionary<int, Pos>();

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    public void Add(int roleOrItemId, string position, bool isAvailable)
    {
        float x, y, z;
        // The text goes through XYMisc.TryParsePosition and only x and z are kept. A repeated id
        // or text that fails to parse is dropped without error, so the first entry per id wins.
        if (!positionContainer_.ContainsKey(roleOrItemId) && XYMisc.TryParsePosition(position, out x, out y, out z))
        {
            positionContainer_.Add(roleOrItemId, new Pos(x, z, isAvailable));
        }
    }

    public Pos GetPos(int npcOrItemId)
    {
        Pos p;
        if (positionContainer_.TryGetValue(npcOrItemId, out p))
        {
            return p;
        }
        // An unknown id yields Pos.Invalid, so callers test IsValid rather than handling a missing
        // key.
        return Pos.Invalid;
    }

    public int Count
    {
        get { return positionContainer_.Count; }
    }

    public delegate void ForEachAction(int npcOrItemId, Pos pos);
    /// <summary>
    /// Calls action once per stored id with its position, in dictionary order. The action must not
    /// add to this table, because changing a Dictionary during enumeration throws.
    /// </summary>
    public void ForEach(ForEachAction action)
    {
        foreach (var kvp in positionContainer_)
        {
            action(kvp.Key, kvp.Value);
        }
    }

    /// <summary>
    /// Enumerates ids only; positions are fetched with GetPos.
    /// </summary>
    public IEnumerator<int> GetEnumerator()
    {
        foreach (var id in positionContainer_.Keys)
        {
            yield return id;
        }
    }
}

/// <summary>
/// Pairs a map id with a position so a location is known across maps. The hash XORs the map id into
/// the position hash, and equality compares both fields, using Pos's == operator for the position.
/// </summary>
struct MapAndPos
{
    public readonly int MapId;
    public readonly PositionTable.Pos Position;

    public MapAndPos(int mapId, PositionTable.Pos position)
    {
        this.MapId = mapId;
        this.Position = position;
    }

    public override int GetHashCode()
    {
        return MapId ^ Position.GetHashCode();
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (object.ReferenceEquals(this, obj))
        {
            return true;
        }
        if (this.GetType() != obj.GetType())
        {
            return false;
        }
        MapAndPos other = (MapAndPos)obj;
        return (this.MapId == other.MapId) && (this.Position == other.Position);
    }
}

/// <summary>所有地图的怪物和NPC的坐标都在此</summary>
static class MapRolePositionTable
{
    /// <summary>
    /// Map id to the PositionTable given for that map in the last Reset.
    /// </summary>
    private static readonly Dictionary<int, PositionTable> container_ = new Dictionary<int, PositionTable>();

    /// <summary>
    /// Role id to its location, holding only roles found on exactly one map once Reset has
    /// finished.
    /// </summary>
    private static readonly Dictionary<int, MapAndPos> id2pos_ = new Dictionary<int, MapAndPos>();

    /// <summary>
    /// Roles seen on more than one map, with one location per map.
    /// </summary>
    private static Id2MultiPos id2MultiPos_ = new Id2MultiPos();
    private class Id2MultiPos
    {
        /// <summary>
        /// Static, so every Id2MultiPos instance shares this one dictionary.
        /// </summary>
        private static readonly Dictionary<int, List<MapAndPos>> dict_ = new Dictionary<int, List<MapAndPos>>();

        /// <summary>
        /// Keeps at most one location per map for a role; a later call for a map already listed is
        /// ignored and the first position stays. For example, adding map 5 twice and then map 7
        /// leaves entries for 5 and 7.
        /// </summary>
        public void Add(int roleId, int mapId, PositionTable.Pos pos)
        {
            List<MapAndPos> list;
            if (dict_.TryGetValue(roleId, out list))
            {
                foreach (var mp in list)
                {
                    if (mp.MapId == mapId)
                    {
                        return;
                    }
                }
            }
            else
            {
                list = new List<MapAndPos>(3);
                dict_.Add(roleId, list);
            }
            list.Add(new MapAndPos(mapId, pos));
        }

        public void Clear()
        {
            dict_.Clear();
        }

        public bool TryGetValue(int roleId, out List<MapAndPos> list)
        {
            return dict_.TryGetValue(roleId, out list);
        }

        public bool ContainsKey(int roleId)
        {
            return dict_.ContainsKey(roleId);
        }
    }

    public static void Reset(Dictionary<int, PositionTable> roleList)
    {
        // Rebuilds all three indexes from scratch, so data from an earlier Reset does not survive.
        id2pos_.Clear();
        id2MultiPos_.Clear();
        container_.Clear();
        HashSet<int> roleInMultiMap = new HashSet<int>();//npc在多个地图出现

        foreach (var kvp in roleList)
        {
            int mapId = kvp.Key;
            if (!container_.ContainsKey(mapId))
            {
                var npcPosList = kvp.Value;
                container_.Add(mapId, npcPosList);
                // The first sighting of a role id goes to id2pos_. On any later sighting, both the
                // first location and the new one go to id2MultiPos_, where repeats of an already
                // listed map are dropped.
                npcPosList.ForEach((int npcId, PositionTable.Pos pos) =>
                {
                    MapAndPos ret;
                    if (id2pos_.TryGetValue(npcId, out ret))
                    {
                        roleInMultiMap.Add(npcId);

                        id2MultiPos_.Add(npcId, ret.MapId, ret.Position);
                        id2MultiPos_.Add(npcId, mapId, pos);
                    }
                    else
                    {
                        id2pos_.Add(npcId, new MapAndPos(mapId, pos));
                    }
                }
                );
            }
        }

        // Removal waits until every map is read, because id2pos_ must still hold the first
        // sighting when a third map names the same role. Afterwards a role on maps 1 and 2 is only
        // found through GetRolePositionIfInMultiMap.
        foreach (int npcId in roleInMultiMap)
        {
            id2pos_.Remove(npcId);
        }
    }

    public static PositionTable GetRolePositionTable(int mapId)
    {
        PositionTable posTable;
        if (container_.TryGetValue(mapId, out posTable))
        {
            return posTable;
        }
        return null;
    }

    /// <summary>
    /// Returns Pos.Invalid when the map has no table or the table lacks the id.
    /// </summary>
    public static PositionTable.Pos GetPosition(int mapId, int typeId)
    {
        var posTable = GetRolePositionTable(mapId);
        if (posTable != null)
        {
            return posTable.GetPos(typeId);
        }
        return PositionTable.Pos.Invalid;
    }

    public static bool GetRolePositionIfInSingleMap(int roleId, out MapAndPos mp)
    {
        return id2pos_.TryGetValue(roleId, out mp);
    }

    /// <summary>
    /// Resolves the map id through Global.mapr_mgr and returns true only if that gives a map. A
    /// role whose map has no reference reports false while pos still carries its position.
    /// </summary>
    public static bool GetRolePositionIfInSingleMap(int roleId, out MapReference map, out PositionTable.Pos pos)
    {
        MapAndPos mp;
        if (GetRolePositionIfInSingleMap(roleId, out mp))
        {
            map = Global.mapr_mgr.GetReference(mp.MapId);
            pos = mp.Position;
        }
        else
        {
            map = null;
            pos = PositionTable.Pos.Invalid;
        }
        return map != null;
    }

    /// <summary>
    /// Returns null rather than an empty sequence when the role is not on several maps. Roles on
    /// one map are answered by GetRolePositionIfInSingleMap instead.
    /// </summary>
    public static IEnumerable<MapAndPos> GetRolePositionIfInMultiMap(int roleId)
    {
        List<MapAndPos> list;
        if (id2MultiPos_.TryGetValue(roleId, out list) && list.Count > 0)
        {
            return list;
        }
        return null;
    }
}

/// <summary>查询Item目前在哪个地图，获取Item的位置信息</summary>
static class MapItemPositionTable
{
    /// <summary>
    /// Item ref to one location where the item can be obtained; the first source found wins.
    /// </summary>
    private static Dictionary<int, MapAndPos> container_ = new Dictionary<int, MapAndPos>();

    /// <summary>
    /// Works in three steps. First it collects the first valid location of each map object id
    /// across all maps. Then it maps the items those objects yield to the object's location.
    /// Finally it maps monster drop items to the monster's location. Objects run before drops, so
    /// an item that is both placed and dropped keeps the object's location.
    /// </summary>
    public static void Reset(Dictionary<int, PositionTable> itemList)
    {
        Dictionary<int, MapAndPos> mapObjectPosList = new Dictionary<int, MapAndPos>();

        foreach (var kvp in itemList)
        {
            int mapId = kvp.Key;
            PositionTable table = kvp.Value;

            // foreach works here because PositionTable enumerates its ids.
            foreach (int itemId100000 in table)
            {
                // An id already seen on an earlier map keeps that map; invalid positions are
                // skipped.
                if (!mapObjectPosList.ContainsKey(itemId100000))
                {
                    var pos = table.GetPos(itemId100000);
                    if (pos.IsValid)
                    {
                        mapObjectPosList.Add(itemId100000, new MapAndPos(mapId, pos));
                    }
                }
            }
        }

        // Cleared only after the new object list is collected, just before both fill steps write
        // into it.
        container_.Clear();

        ProcessMapObjects(mapObjectPosList);

        ProcessRoleDrops();
    }

    private static void ProcessMapObjects(Dictionary<int, MapAndPos> mapObjectPosList)
    {
        foreach (var kvp in mapObjectPosList)
        {
            int mapObjId = kvp.Key;

            // Objects without a reference in Global.mapobj_r_mgr, or without data, add nothing.
            MapObjectReference mapObjRef = Global.mapobj_r_mgr.GetReference(mapObjId);

            if (mapObjRef != null && mapObjRef.Data != null)//查静态物件对应的物品
            {
                foreach (var cfg in mapObjRef.Data)
                {
                    int item_ref = cfg.item_ref;
                    if (!container_.ContainsKey(item_ref))
                    {
                        container_.Add(item_ref, kvp.Value);
                    }
                }
            }
        }
    }

    private static void ProcessRoleDrops()
    {
        Global.role_mgr.ForEach((RoleReference role) =>//查怪物对应的物品
        {
            MapAndPos mp;
            // Only monsters located on exactly one map are used, so each dropped item gets one
            // definite location. Roles on several maps or absent from the role table add nothing,
            // which is why MapRolePositionTable must be reset first.
            if (MapRolePositionTable.GetRolePositionIfInSingleMap((int)role.ID, out mp))
            {
                if (role.drop_item != null)
                {
                    foreach (var cfg in role.drop_item)
                    {
                        int item_ref = cfg.item_ref;
                        if (!container_.ContainsKey(item_ref))
                        {
                            container_.Add(item_ref, mp);
                        }
                    }
                }
            }
        }
        );
    }

    public static bool GetPosition(int itemId, out int mapId, out PositionTable.Pos pp)
    {
        MapAndPos mp;
        if (container_.TryGetValue(itemId, out mp))
        {
            mapId = mp.MapId;
            pp = mp.Position;
            return true;
        }
        else
        {
            // On a miss mapId is -1 and pp is Pos.Invalid.
            mapId = -1;
            pp = PositionTable.Pos.Invalid;
            return false;
        }

    }
}

/// <summary>所有静态物件的坐标都在此</summary>
static class MapObjPositionTable
{
    /// <summary>
    /// Map object id to its location; the first map that lists an id wins.
    /// </summary>
    private static readonly Dictionary<int, MapAndPos> container_ = new Dictionary<int, MapAndPos>();

    public static void Reset(Dictionary<int, PositionTable> dict)
    {
        // Adds entries without clearing first. Ids kept from an earlier Reset keep their old
        // location, and new tables only add ids not yet present.
        foreach (var kvp in dict)
        {
            int mapId = kvp.Key;
            PositionTable posTable = kvp.Value;
            posTable.ForEach((int mapObjId, PositionTable.Pos pos) =>
            {
                if (!container_.ContainsKey(mapObjId))
                {
                    container_.Add(mapObjId, new MapAndPos(mapId, pos));
                }
            }
            );
        }
    }

    public static bool GetPosition(int mapObjId, out int mapId, out PositionTable.Pos pp)
    {
        MapAndPos mp;
        if (container_.TryGetValue(mapObjId, out mp))
        {
            mapId = mp.MapId;
            pp = mp.Position;
            return true;
        }
        else
        {
            // On a miss mapId is -1 and pp is Pos.Invalid.
            mapId = -1;
            pp = PositionTable.Pos.Invalid;
            return false;
        }

    }
}

/// <summary>矿物在地图上的位置表</summary>
static class MinePositionTable
{
    /// <summary>
    /// Map id to its list of mine entries.
    /// </summary>
    private static readonly Dictionary<int, List<Entry>> dict_ = new Dictionary<int, List<Entry>>();

    /*矿物*/

    public static void Reset()
    {
        dict_.Clear();
    }

    public static IEnumerable<Entry> GetAllMineInMap(int mapId, bool includeMine, bool includeHerb, out int count)
    {
        // Gives null with count 0 when both flags are false or the map has no entries. When both
        // flags are true, the stored list itself is returned with its size as count.
        count = 0;
        if (includeMine || includeHerb)
        {
            List<Entry> list;
            if (dict_.TryGetValue(mapId, out list) && list.Count > 0)
            {
                if (includeMine && includeHerb)//包含采集物
                {
                    count = list.Count;
                    return list;
                }
                else
                {
                    List<Entry> ret = new List<Entry>(list.Count);
                    count = ret.Count;
                    return ret;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// One mine: its map object reference and a full x, y, z float position, unlike Pos, which
    /// truncates and drops y.
    /// </summary>
    public struct Entry
    {
        public readonly MapObjectReference MOR;
        public readonly float X;
        public readonly float Y;
        public readonly float Z;

        public Entry(MapObjectReference mor, float x, float y, float z)
        {
            MOR = mor;
            X = x;
            Y = y;
            Z = z;
        }
    }
}

/// <summary>地图NPC列表</summary>
static class NpcPosList
{
    /// <summary>
    /// Map id to its non-monster NPC entries, sorted by index once Reset has finished.
    /// </summary>
    private static readonly Dictionary<int, List<Entry>> dict_ = new Dictionary<int, List<Entry>>();

    /// <summary>
    /// Each config entry must be available, be a role, have a positive ID and a non-empty position,
    /// and have a role reference that is not a monster AI. Its position must be exactly three
    /// comma-separated parts with numeric first and last parts, and its map id must be positive.
    /// Any failed check skips only that entry.
    /// </summary>
    public static void Reset(ReferenceManager<MapObjectConfigReference> rm)
    {
        dict_.Clear();

        rm.ForEach((MapObjectConfigReference mocr) =>
            {
                if (!mocr.available || !mocr.isRole || mocr.ID <= 0)
                {
                    return;
                }

                if ((mocr.position == null) || (mocr.position.Length == 0))
                {
                    return;
                }

                RoleReference refRef = Global.role_mgr.GetReference(mocr.refid);
                if (refRef == null || refRef.isMonsterAI)
                {
                    return;
                }

                string[] posXYZ = mocr.position.Split(new char[] { ',' });
                if (posXYZ.Length != 3) { return; }

                // The Vector2 holds world x in x and world z in y, so "10, 2, -4" becomes (10,
                // -4). The middle value is never parsed.
                Vector2 fPos = new Vector2();
                if (!float.TryParse(posXYZ[0].Trim(), out fPos.x)) { return; }
                if (!float.TryParse(posXYZ[2].Trim(), out fPos.y)) { return; }

                int mapId = mocr.map;
                if (mapId <= 0) { return; }

                List<Entry> list;
                if (!dict_.TryGetValue(mapId, out list))
                {
                    list = new List<Entry>();
                    dict_.Add(mapId, list);
                }
                list.Add(new Entry(refRef, fPos, mocr.index));
            }
            );

        foreach (var kvp in dict_.Values)
        {
            // Orders by index ascending with index 0 moved to the end, so indexes 3, 0, 1 become
            // 1, 3, 0. List.Sort is not stable, so entries with equal index may come out in any
            // order.
            kvp.Sort(delegate(Entry a, Entry b)
            {
                if (a.index == b.index)
                {
                    return 0;
                }

                if (a.index == 0) //没开，排最后
                {
                    return 1;
                }

                if (b.index == 0) //没开，排最后
                {
                    return -1;
                }

                return (a.index < b.index) ? -1 : 1;
            });
        }
    }

    /// <summary>
    /// Returns null for a map without NPCs, not an empty sequence.
    /// </summary>
    public static IEnumerable<Entry> Get(int mapId)
    {
        List<Entry> list;
        if (dict_.TryGetValue(mapId, out list))
        {
            return list;
        }
        return null;
    }

    public struct Entry
    {
        public readonly RoleReference Role;
        public readonly Vector2 Pos;
        public readonly int index;
        public Entry(RoleReference role, Vector2 pos, int index)
        {
            this.Role = role;
            this.Pos = pos;
            this.index = index;
        }

        public override string ToString()
        {
            return string.Format("(Role={0}, Pos={1}", Role.ID, Pos.ToString());
        }
    }
}

/// <summary>地图之间的跳转关系表</summary>
static class MapWarpPointTable
{
    /// <summary>
    /// A warp from SourMapId to DestMapId at x/z. Camp -1 means any camp may use it; 0 to 2 bind it
    /// to one camp through MapCamp2PlayerCamp.
    /// </summary>
    public struct Info
    {
        public readonly int SourMapId;
        public readonly int DestMapId;

        public readonly float X;
        public readonly float Z;
        public readonly int camp;
        public readonly string name;
        public readonly bool available;
        public Info(int sourMapId, int destMapId, float x, float z, int camp, string name, bool available)
        {
            this.SourMapId = sourMapId;
            this.DestMapId = destMapId;
            this.X = x;
            this.Z = z;
            this.camp = camp;
            this.name = name;
            this.available = available;
        }

        /// <summary>
        /// The default Info has both map ids 0, so IsValid is false for it.
        /// </summary>
        public static readonly Info Invalid = new Info();

        public bool IsValid
        {
            get
            {
                return SourMapId > 0 && DestMapId > 0;
            }
        }
    }

    /// <summary>
    /// Source map id to the warp points leaving that map, in insertion order.
    /// </summary>
    private static readonly Dictionary<int, List<Info>> dict_ = new Dictionary<int, List<Info>>();

    public static void Clear()
    {
        dict_.Clear();
    }

    public static void Add(int sourMapId, int destMapId, float x, float z, string name, bool available)
    {
        // Destinations 2, 3 and 4 are stored as camp-bound warps with camps 0, 1 and 2. Every
        // other destination is stored with camp -1, open to all.
        if (destMapId == 2)
        {
            MapWarpPointTable.AddBindCamp(sourMapId, destMapId, x, z, 0, name, available);
            return;
        }
        if (destMapId == 3)
        {
            MapWarpPointTable.AddBindCamp(sourMapId, destMapId, x, z, 1, name, available);
            return;
        }
        if (destMapId == 4)
        {
            MapWarpPointTable.AddBindCamp(sourMapId, destMapId, x, z, 2, name, available);
            return;
        }
        List<Info> list;
        if (!dict_.TryGetValue(sourMapId, out list))
        {
            list = new List<Info>();
            dict_.Add(sourMapId, list);
        }
        list.Add(new Info(sourMapId, destMapId, x, z, -1, name, available));
    }

    ///<summary>增加会绑阵营的遁地</summary>
    public static void AddBindCamp(int sourMapId, int destMapId, float x, float z, int camp, string name, bool available)
    {
        List<Info> list;
        if (!dict_.TryGetValue(sourMapId, out list))
        {
            list = new List<Info>();
            dict_.Add(sourMapId, list);
        }
        list.Add(new Info(sourMapId, destMapId, x, z, camp, name, available));
    }

    /// <summary>
    /// Returns an empty list rather than null for a map with no warps.
    /// </summary>
    public static IEnumerable<Info> GetAllWarpPoints(int mapId)
    {
        List<Info> list;
        if (dict_.TryGetValue(mapId, out list))
        {
            return (list);
        }
        return (new List<Info>());
    }

    public static int GetAllWarpPointsCount(int mapId)
    {
        List<Info> list;
        if (dict_.TryGetValue(mapId, out list))
        {
            return list == null ? 0 : list.Count;
        }
        return 0;
    }

    /// <summary>
    /// Table camps 0, 1 and 2 become CAMP_A, CAMP_B and CAMP_C. Any other value, including -1,
    /// gives ALL_CAMP.
    /// </summary>
    public static int MapCamp2PlayerCamp(int camp)
    {
        if (camp == 0)
        {
            return (int)CAMP_TYPE.CAMP_A;
        }
        else if (camp == 1)
        {
            return (int)CAMP_TYPE.CAMP_B;
        }
        else if (camp == 2)
        {
            return (int)CAMP_TYPE.CAMP_C;
        }
        else
        {
            return (int)CAMP_TYPE.ALL_CAMP;
        }

    }
    public static bool FindWarpPoint(int sourMapId, int destMapId, out Info warpInfo)
    {
        // Returns the first usable warp from source to destination in insertion order. Without a
        // main player the camp is taken as CAMP_A.
        int currentCamp = MainPlayer.Instance != null ? MainPlayer.Instance.Camp : (int)CAMP_TYPE.CAMP_A;
        List<Info> arr;
        if (dict_.TryGetValue(sourMapId, out arr) &&
            arr != null)
        {
            foreach (var item in arr)
            {
                if (item.DestMapId == destMapId)
                {
                    // A warp bound to another camp is skipped, so a later warp to the same map can
                    // still match.
                    if (item.camp != -1 && MapCamp2PlayerCamp(item.camp) != currentCamp)
                        continue;

                    warpInfo = item;
                    return true;
                }
            }
        }
        warpInfo = Info.Invalid;
        return false;
    }

    /// <summary>
    /// Breadth-first search over warp points. list is both the queue and the visited set: each Node
    /// stores its map and the index of the node it was reached from, and i is the queue head. Only
    /// warps the current camp may use are followed, and the search stops at the first warp reaching
    /// the destination, so the route has the fewest map changes.
    /// </summary>
    public static Stack<int> FindPath(int sourMapId, int destMapId)
    {
        if (sourMapId == destMapId)
        {
            // When the source equals the destination, the result holds just that map.
            Stack<int> phoneOnly = new Stack<int>(1);
            phoneOnly.Push(destMapId);
            return phoneOnly;
        }
        int currentCamp = MainPlayer.Instance != null ? MainPlayer.Instance.Camp : (int)CAMP_TYPE.CAMP_A;

        List<Node> list = new List<Node>(30);
        list.Add(new Node(-1, sourMapId));

        bool bFindDest = false;
        for (int i = 0; !bFindDest && i < list.Count; i++)
        {
            List<Info> arr;
            if (dict_.TryGetValue(list[i].MapId, out arr))
            {
                foreach (var infoNode in arr)
                {
                    int destMap = infoNode.DestMapId;
                    //判断阵营关系
                    if (infoNode.camp != -1 && MapCamp2PlayerCamp(infoNode.camp) != currentCamp)//不符合门的阵营关系
                    {
                        continue;
                    }

                    if (destMap == destMapId)
                    {
                        list.Add(new Node(i, destMapId));

                        bFindDest = true;
                        break;
                    }
                    else
                    {
                        // This linear scan queues each map once, so loops between maps cannot grow
                        // the queue forever and an unreachable destination ends when the queue
                        // runs out.
                        bool bExist = false;
                        foreach (var it in list)
                        {
                            if (it.MapId == destMap)
                            {
                                bExist = true;
                                break;
                            }
                        }
                        if (!bExist)
                        {
                            list.Add(new Node(i, destMap));
                        }
                    }
                }
            }
        }

        // Walks back from the destination node through IndexOfPrevNode, pushing each map until the
        // source, which is not pushed. Pop then yields the first map to enter: route 1→4→9 pushes
        // 9 then 4 and pops 4, then 9. Null means no usable route.
        if (bFindDest)
        {
            Stack<int> stack = new Stack<int>(list.Count);
            for (int i = list.Count - 1; i >= 0; )
            {
                Node n = list[i];
                if (n.MapId == sourMapId)
                {
                    break;
                }
                stack.Push(n.MapId);
                i = n.IndexOfPrevNode;
            }
            return stack.Count > 0 ? stack : null;
        }
        else
        {
            return null;
        }
    }

    private struct Node
    {
        public readonly int IndexOfPrevNode;
        public readonly int MapId;

        public Node(int indexOfPrevNode, int mapId)
        {
            this.IndexOfPrevNode = indexOfPrevNode;
            this.MapId = mapId;
        }
    }

    public static void Reset()
    {
    }
}


/// <summary> 服务器到前端专用阵营表 </summary>
static class CampMapTable
{
    /// <summary>
    /// Groups the map ids that stand for one place in each camp, in camp order 0, 1, 2. Equals is
    /// true when any non-zero id of one group appears among the non-zero ids of the other, so zeros
    /// act as blanks. For example, {5,0,0} equals {7,5,9}.
    /// </summary>
    private class CampMapIdImage : IEquatable<CampMapIdImage>
    {
        public int[] MapId;
        public CampMapIdImage(int CampA_MapId, int CampB_MapId, int CampC_MapId)
        {
            MapId = new int[3];
            MapId[0] = CampA_MapId;
            MapId[1] = CampB_MapId;
            MapId[2] = CampC_MapId;
        }
        public bool Equals(CampMapIdImage image)
        {
            for (int i = 0; i < image.MapId.Length; i++)
            {
                if (image.MapId[i] == 0)
                    continue;

                for (int a = 0; a < MapId.Length; a++)
                {
                    if(MapId[a] == 0)
                        continue;

                    if (image.MapId[i] == MapId[a])
                        return true;
                }
            }
            return false;
        }
    }
    private static List<CampMapIdImage> Images_ = new List<CampMapIdImage>();
    public static void Add(int CampA_MapId, int CampB_MapId, int CampC_MapId)
    {
        Images_.Add(new CampMapIdImage(CampA_MapId, CampB_MapId, CampC_MapId));
    }

    public static int SelectCampMapIfItIs(int MapId, int camp)
    {
        // The probe {MapId,0,0} matches the first group that contains MapId in any slot, so any
        // camp's variant finds the same group. A MapId of 0 never matches.
        CampMapIdImage Image = new CampMapIdImage(MapId, 0, 0);
        bool result = false;
        int index = 0;
        for (; index < Images_.Count; index ++)
        {
            if (Images_[index].Equals(Image))
            {
                result = true;
                break;
            }
        }

        if (result)
        {
            // Returns the matched group's id for camp 0, 1 or 2. For example, with group
            // {10,11,12}, MapId 11 and camp 2 give 12. With no match, or any other camp value,
            // MapId comes back unchanged.
            switch (camp)
            {
                case 0:
                    {
                        return Images_[index].MapId[0];
                    }
                case 1:
                    {
                        return Images_[index].MapId[1];
                    }
                case 2:
                    {
                        return Images_[index].MapId[2];
                    }
            }
        }

        return MapId;
    }

    public static void Clear()
    {
        Images_.Clear();
    }
}

/// <summary> 查询出NPC角色和对白表的关系 </summary>
static class ChatNpcPosTable
{
    /*对白聊天*/
    private static Dictionary<int, NpcAndMapAndPos> chat2Npc_ = new Dictionary<int, NpcAndMapAndPos>();

    /// <summary>
    /// Only NPC-AI roles that have chat configs are used. Each chat_proc_id maps to the first NPC
    /// met with it, and entries are only added here, so a chat id kept from an earlier Reset keeps
    /// its NPC.
    /// </summary>
    public static void Reset(Dictionary<int, PositionTable> roleList)
    {
        foreach (var kvp in roleList)
        {
            int mapId = kvp.Key;
            PositionTable npcIdCollection = kvp.Value;
            npcIdCollection.ForEach((int npcId, PositionTable.Pos pos) =>
            {
                RoleReference rr = Global.role_mgr.GetReference(npcId);
                if (rr != null && rr.isNpcAI && rr.npc_chat != null)
                {//npcId有对白
                    NPCChatConfig[] list = rr.npc_chat;
                    for (int i = 0; i < list.Length; i++)
                    {
                        int chatId = list[i].chat_proc_id;
                        NpcAndMapAndPos value;
                        if (!chat2Npc_.TryGetValue(chatId, out value))
                        {
                            value = new NpcAndMapAndPos(npcId, new MapAndPos(mapId, pos));
                            chat2Npc_.Add(chatId, value);
                        }
                    }
                }
            }
            );
        }
    }

    public static bool Get(int chat_proc_id, out int npcId)
    {
        NpcAndMapAndPos e;
        if (chat2Npc_.TryGetValue(chat_proc_id, out e))
        {
            npcId = e.npcId;
            return true;
        }

        // On a miss npcId is 0.
        npcId = 0;
        return false;
    }

    private struct NpcAndMapAndPos
    {
        public readonly int npcId;
        public NpcAndMapAndPos(int npcId, MapAndPos pos)
        {
            this.npcId = npcId;
        }

        public static readonly NpcAndMapAndPos Invalid = default(NpcAndMapAndPos);

        public void Add(MapAndPos pos)
        {
        }

        /// <summary>
        /// Valid only for a positive NPC id, so the default Invalid value fails.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return npcId > 0;
            }
        }
    }
}

/// <summary>副本专用角色地图坐标表</summary>
static class DungeonNpcTable
{
    /// <summary>
    /// Map id to monster entries placed on PVE dungeon or battle maps, reusing NpcPosList.Entry.
    /// </summary>
    private static readonly Dictionary<int, List<NpcPosList.Entry>> dict_ = new Dictionary<int, List<NpcPosList.Entry>>();

    /// <summary>
    /// Keeps config entries whose map resolves through Global.mapr_mgr to a PVE dungeon or battle
    /// map and whose role is a monster AI. Position parsing matches NpcPosList.Reset and keeps x
    /// and z. Unlike NpcPosList, no available or isRole flag is checked and the lists are not
    /// sorted.
    /// </summary>
    public static void Reset(ReferenceManager<MapObjectConfigReference> rm)
    {
        dict_.Clear();

        rm.ForEach((MapObjectConfigReference mocr) =>
            {
                MapReference mapRef = Global.mapr_mgr.GetReference(mocr.map);
                if (mapRef == null) { return; }
                if (mapRef.Type != (int)Map_Type.MAP_PVE_DUNGEON && mapRef.Type != (int)Map_Type.MAP_BATTLE)
                {
                    return;
                }
                RoleReference roleRef = Global.role_mgr.GetReference(mocr.refid);
                if (roleRef == null)
                {
                    return;
                }

                if (roleRef.isMonsterAI)
                {
                    string[] posXYZ = mocr.position.Split(new char[] { ',' });
                    if (posXYZ.Length != 3) { return; }

                    Vector2 fPos = new Vector2();
                    if (!float.TryParse(posXYZ[0].Trim(), out fPos.x)) { return; }
                    if (!float.TryParse(posXYZ[2].Trim(), out fPos.y)) { return; }

                    int mapId = mocr.map;
                    if (mapId <= 0) { return; }

                    List<NpcPosList.Entry> list;
                    if (!dict_.TryGetValue(mapId, out list))
                    {
                        list = new List<NpcPosList.Entry>();
                        dict_.Add(mapId, list);
                    }
                    list.Add(new NpcPosList.Entry(roleRef, fPos, mocr.index));
                }
            }
            );
    }

    /// <summary>
    /// Returns null for a map without entries, not an empty sequence.
    /// </summary>
    public static IEnumerable<NpcPosList.Entry> Get(int mapId)
    {
        List<NpcPosList.Entry> list;
        if (dict_.TryGetValue(mapId, out list))
        {
            return list;
        }
        return null;
    }
}
