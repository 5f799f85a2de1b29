/*
 * Contest settings: three phase durations plus First and Second arrays of round maps;
 * ExpandableObjectConverter lets a property grid unfold each nested entry.
 */
using System.ComponentModel;

/// <summary>
/// 御前比武
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ImperialContestConfig
{
    [Description("海选时间")]
    public int TryoutTime { get; set; }
    [Description("准备时间")]
    public int ReadyTime { get; set; }
    [Description("比武时间")]
    public int FightTime { get; set; }
    [Description("第一轮地图")]
    public ImperialContestMapConfig[] First { get; set; }
    [Description("第二轮地图")]
    public ImperialContestMapConfig[] Second { get; set; }
}
