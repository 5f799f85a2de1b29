/// <summary>
/// 活动编号(同ActivityType)
/// </summary>
public class Activity_ID
{
    public const int ACT_MAZE = ActivityType.MazeFindGem;   //迷宫寻宝
}
