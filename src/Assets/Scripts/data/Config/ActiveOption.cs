/*
 * Describes one activity-points entry: the points gained per completion, a completion cap, and
 * whether points are withheld until the cap is reached. It is edited as an expandable object.
 */
using System.ComponentModel;

/// <summary>
/// 活跃度的一项：每次所得活跃度、次数上限，或达到上限才得
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ActiveOption
{
    // 首充活动的活跃项类型（同ActivityType.FirstPay）
    public const int Activity_Type_first_pay = 41;

    [Description("每次活跃度")]
    public int activeValueGet { get; set; }
    [Description("次数上限")]
    public int activeGetMax { get; set; }
    [Description("达到上限才得")]
    public bool rewardActiveUtilMax { get; set; }
}
