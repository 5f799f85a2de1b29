/// <summary>
/// 活动编号(活动表ID, 同ActivityType)
/// </summary>
public enum ActivityEnum
{
    AEID_FREETREASURE = ActivityType.FreeTreasure,   //自由夺宝
}
