/*
 * Group prayer settings: count, cost, level gate, roll time, items and mail text.
 */
using System.ComponentModel;
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupPrayConfig
{
    [Description("祈福次数")]
    public int PrayCount { get; set; }

    [Description("祈福消耗")]
    public int PraySpent { get; set; }

    [Description("要求帮会等级")]
    public int GroupLevel { get; set; }

    [Description("滚动时间(单位：毫秒)")]
    public int RunTime { get; set; }

    /// <summary>
    /// Items alone lacks a Description, so a property grid shows it without help text.
    /// </summary>
    public ItemsConfig[] Items { get; set; }

    [Description("祈福邮件标题")]
    public string MailTitle { get; set; }

    [Description("祈福邮件内容")]
    public string MailContent { get; set; }
}
