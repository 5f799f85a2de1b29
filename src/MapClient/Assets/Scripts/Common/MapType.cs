/// <summary>
/// 地图类型(MapReference.Type, 见 World.IsCity/IsDungeon/IsBattleField...)
/// </summary>
public class MapType
{
    /// <summary>
    /// Values are the stored map type numbers, so changing one changes how existing map rows are
    /// classified; the EditorEnum text is the editor's label.
    /// </summary>
    [EditorEnum("城市")]
    public const int MAP_CITY = 0;
    [EditorEnum("边境")]
    public const int MAP_BORDER = 1;
    [EditorEnum("副本")]
    public const int MAP_DUNGEON = 2;
    [EditorEnum("战场")]
    public const int MAP_BATTLEFIELD = 3;
    [EditorEnum("竞技场")]
    public const int MAP_ARENA = 4;
    [EditorEnum("主城")]
    public const int MAP_BORN_CITY = 5;
    [EditorEnum("国战")]
    public const int MAP_COUNTRY_WAR = 6;
    [EditorEnum("修行塔")]
    public const int MAP_CAMP_ARENA = 7;
    [EditorEnum("阵营大乱斗")]
    public const int MAP_COUNTRY_MELEE = 8;

    public static string GetMapTypeName(int type)
    {
        // The name comes from EditorEnumDescribe keyed by this class, not from a table here.
        return EditorEnumDescribe<MapType>.GetName(type);
    }
}
