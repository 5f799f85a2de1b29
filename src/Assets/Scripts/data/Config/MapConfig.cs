/*
 * An activity map ID paired with the minimum level set for it.
 */
using System.ComponentModel;

/// <summary>
/// 活动地图
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class MapConfig
{
    [Description("地图ID")]
    public int MapRefId { get; set; }
    [Description("最低等级")]
    public int MinLevel { get; set; }
}
