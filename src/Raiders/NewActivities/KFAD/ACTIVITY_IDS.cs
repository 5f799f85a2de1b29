/// <summary>
/// 活动编号(同ActivityType)
/// </summary>
public enum ACTIVITY_IDS
{
    BATTLE_FIELD = ActivityType.OnlineArena,   //沙场点将(在线竞技场)
    BOSS_UI = ActivityType.BossSelect,         //Boss选择
}
