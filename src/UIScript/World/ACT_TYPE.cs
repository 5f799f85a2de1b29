/// <summary>
/// 副本界面对应的活动类型(同ActivityType)
/// </summary>
public class ACT_TYPE
{
    public const int ACT_ELITE = ActivityType.EliteDungeon;     //精英副本
    public const int ACT_DUNGEON = ActivityType.StoryDungeon;   //剧情副本(结算翻牌)
}
