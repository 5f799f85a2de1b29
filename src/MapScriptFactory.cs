/// <summary>
/// 地图脚本类型：活动副本的类型编号（同ActivityType）
/// </summary>
public class MapScriptFactory
{
    /// <summary>
    /// Numbers are sparse, and each equals the matching activity type number, the same kind of
    /// value a proxy passes to SetDungeon for its map.
    /// </summary>
    public class MAPSCRIPTTYPE
    {
        public const int MAPSCRIPT_ELITE = 1;
        public const int MAPSCRIPT_RIDE = 2;
        public const int MAPSCRIPT_KINGDEF = 3;
        public const int MAPSCRIPT_STORY = 4;
        public const int MAPSCRIPT_ARENA = 5;
        public const int MAPSCRIPT_ARENAOFF = 6;
        public const int MAPSCRIPT_WORLDBOSS = 7;
        public const int MAPSCRIPT_ONLINEHOOK = 9;
        public const int MAPSCRIPT_BORROWARROW = 12;
        public const int MAPSCRIPT_WARLORDS = 16;
        public const int MAPSCRIPT_GROUPDUNG = 31;
        public const int MAPSCRIPT_GROUPTERRITORY = 33;
    }
}
