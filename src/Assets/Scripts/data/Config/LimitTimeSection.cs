/*
 * One limited-time tier: an int array condition, reward items, a note string, and a duration in
 * seconds.
 */
using System.ComponentModel;

/// <summary>
/// 限时活动的一档
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeSection
{
    [Description("条件")]
    public int[] value { get; set; }
    [Description("奖励")]
    public ItemsConfig[] item { get; set; }
    [Description("说明")]
    public string comment { get; set; }
    [Description("时长（秒）")]
    public int time { get; set; }
}
