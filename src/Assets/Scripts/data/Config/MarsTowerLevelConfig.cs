/*
 * One tower floor: the sweep cost, the boss display name, and its reward items.
 */
using System.ComponentModel;

/// <summary>
/// 战神塔一层
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class MarsTowerLevelConfig
{
    [Description("扫荡消耗")]
    public int WipeCost { get; set; }
    [Description("BOSS名字")]
    public string BossName { get; set; }
    [Description("奖励")]
    public ItemsConfig[] Awards { get; set; }
}
