// 配置表中的固定编号
public static class RefDefine
{
    /// <summary>
    /// Both constants take their values from ActivityType.
    /// </summary>
    public const int ACTIVITY_CROSS_MERGE_ARENA = ActivityType.Cross1V1;        //跨服竞技场1v1
    public const int ACTIVITY_CROSS_MERGE_TEAM_ARENA = ActivityType.Cross3V3;   //跨服竞技场3v3
}
