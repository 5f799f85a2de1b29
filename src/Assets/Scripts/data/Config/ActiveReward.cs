/*
 * One reward tier: the points needed, and the money, experience, item and item count granted. The
 * properties are labelled through Description attributes.
 */
using System.ComponentModel;

/// <summary>
/// 活跃度奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ActiveReward
{
    [Description("所需活跃度")]
    public int needActiveValue { get; set; }
    [Description("奖励铜钱")]
    public int rewardMoney { get; set; }
    [Description("奖励经验")]
    public int rewardExp { get; set; }
    [Description("奖励物品ID")]
    public int rewardItemID { get; set; }
    [Description("奖励物品数量")]
    public int rewardItemCount { get; set; }
}
