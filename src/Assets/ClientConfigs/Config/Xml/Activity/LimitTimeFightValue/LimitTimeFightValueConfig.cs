/*
 * Nests item lists two deep: an array of LimitTimeFightValueItems, each wrapping its own
 * ItemsConfig array.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeFightValueConfig
{
    [Description("开服七天礼配置")]
    public LimitTimeFightValueItems[] FightValuItems { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeFightValueItems
{
    [Description("战斗力排名配置")]
    public ItemsConfig[] Items { get; set; }
}
