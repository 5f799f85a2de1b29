/*
 * One feature-unlock rule: the feature tag, the quests whose accepting or committing unlocks it,
 * and an open switch.
 */
using System.ComponentModel;

/// <summary>
/// 一个功能的开启
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SingleOpenConfig
{
    [Description("功能")]
    public int tag { get; set; }
    [Description("接任务开启")]
    public int accept_questid { get; set; }
    [Description("交任务开启")]
    public int commit_questid { get; set; }
    [Description("开放")]
    public bool open { get; set; }
}
