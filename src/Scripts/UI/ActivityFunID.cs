/// <summary>
/// 活动界面对应的活动编号(同ActivityType)
/// </summary>
public enum ActivityFunID
{
    OfflineArena = ActivityType.OfflineArena,         //离线竞技场
    LuckRedEnvelope = ActivityType.LuckRedEnvelope,   //福运红包
}
