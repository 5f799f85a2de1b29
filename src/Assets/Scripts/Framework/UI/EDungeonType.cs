/// <summary>
/// 副本结算界面按副本的活动类型区分(同ActivityType, 0为普通副本)
/// </summary>
public enum EDungeonType
{
    DT_NORMAL = ActivityType.None,                //普通副本
    DT_ELITE = ActivityType.EliteDungeon,         //精英副本
    DT_RIDING = ActivityType.Riding,              //千里走单骑
    DT_WORLD_BOSS = ActivityType.WorldBoss,       //世界BOSS
    DT_GOLD = ActivityType.DailyAmount,           //每日元宝
    DT_FREE_TREASURE = ActivityType.FreeTreasure, //自由夺宝
}
