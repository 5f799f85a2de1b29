/*
 * Settings for a group tree. GroupTreeConfig nests one GroupTreeLevelConfig per level, reward
 * entries for the harvest, a required group level and a daily watering limit. Each level entry
 * sets a cooldown and an experience target. It also holds two watering options, one paid in
 * contribution and one in yuanbao, each with its own cost and experience gain.
 */
using System.ComponentModel;
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupTreeLevelConfig
{
    [Description("浇树CD")]
    public int WaterCD { get; set; }

    [Description("每次浇树增加的经验")]
    public int WaterAddExp { get; set; }

    [Description("升级需要经验")]
    public int NeedExp { get; set; }

    [Description("浇水帮贡消耗")]
    public int MilitraryCost { get; set; }

    [Description("每次元宝浇树增加的经验")]
    public int AmountWaterAddExp { get; set; }

    [Description("元宝浇水元宝消耗")]
    public int AmountCost { get; set; }

}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupTreeAwardConfig
{
    [Description("元宝收获倍数")]
    public int AmountAwardTimes { get; set; }

    [Description("元宝收获消耗")]
    public int AmountCost { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupTreeConfig
{
    [Description("神树浇树消耗配置")]
    public GroupTreeLevelConfig[] levels { get; set; }

    /// <summary>
    /// NeedGroupLevel and MaxWaterTimes are short, so values past 32767 do not fit.
    /// </summary>
    [Description("神树活动使用需求帮会等级")]
    public short NeedGroupLevel { get; set; }

    [Description("神树每日浇树次数")]
    public short MaxWaterTimes { get; set; }

    [Description("一级神树奖励")]
    public GroupTreeAwardConfig[] GroupTreeAward { get; set; }
}
