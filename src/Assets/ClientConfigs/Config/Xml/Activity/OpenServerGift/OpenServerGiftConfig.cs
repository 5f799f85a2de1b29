/*
 * Launch gift settings: Days holds OpenServerGiftDayItem entries, each with an ItemsConfig array,
 * plus an effect path; the code does not fix the number of days.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class OpenServerGiftConfig
{
    [Description("开服七天礼配置")]
    public OpenServerGiftDayItem[] Days { get; set; }

    [Description("特效路径")]
    public string path { get; set; }

}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OpenServerGiftDayItem
{
    [Description("每天的道具配置")]
    public ItemsConfig[] Items { get; set; }

}
