/*
 * Groups activity entries and reward tiers for daily, weekly and monthly periods as six separate
 * arrays. The ExpandableObjectConverter lets a property grid open each nested item for editing.
 */
using System.ComponentModel;

/// <summary>
/// 活跃度
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ActiveOptionConfig
{
    [Description("每日活跃项")]
    public ActiveOption[] activeOption { get; set; }
    [Description("每周活跃项")]
    public ActiveOption[] weekActiveOption { get; set; }
    [Description("每月活跃项")]
    public ActiveOption[] monthActiveOption { get; set; }
    [Description("每日活跃奖励")]
    public ActiveReward[] activeReward { get; set; }
    [Description("每周活跃奖励")]
    public ActiveReward[] weekActiveReward { get; set; }
    [Description("每月活跃奖励")]
    public ActiveReward[] monthActiveReward { get; set; }
}
