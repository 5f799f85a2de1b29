// 地图类型（MapReference.Type，见 World.IsDungeon / IsBattleField）
public enum Map_Type
{
    MAP_PVE_DUNGEON = 2,    //副本
    MAP_BATTLE = 3,         //战场
}
