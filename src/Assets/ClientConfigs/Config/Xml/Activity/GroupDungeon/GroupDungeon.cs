/*
 * Group dungeon settings: a map reference, gatherable items as GatherConfig id-and-count pairs, a
 * first-stage kill count and a money reward. GatItems stays null until assigned, so readers must
 * check it before use.
 */
using System.ComponentModel;
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GatherConfig
{
    [Description("采集物ID")]
    public int id { get; set; }

    [Description("采集物数量")]
    public int count { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupDungeonConfig
{
    [Description("地图RefID")]
    public int MapRefId { get; set; }

    [Description("采集物品")]
    public GatherConfig[] GatItems { get; set; }

    [Description("第一阶段要杀的怪物数")]
    public int killcount { get; set; }

    [Description("奖励金钱")]
    public int Money { get; set; }
}
