/// <summary>
/// 活动界面对应的活动编号(同ActivityType)
/// </summary>
public enum ActivityUIType
{
    QuestionUI = ActivityType.Question,   //答题活动
}
