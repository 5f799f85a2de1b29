/// <summary>
/// 图标对应的活动编号(同ActivityType)
/// </summary>
public class ActivityConfigReact
{
    public const int ACTIVITY_COSTAMOUNT_AWARD_ID = ActivityType.TLCostAmount;   //累计消费元宝
}
