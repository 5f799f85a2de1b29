/*
 * One round map entry, identified only by its MapID integer.
 */
using System.ComponentModel;

/// <summary>
/// 御前比武一轮的地图
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ImperialContestMapConfig
{
    [Description("地图")]
    public int MapID { get; set; }
}
