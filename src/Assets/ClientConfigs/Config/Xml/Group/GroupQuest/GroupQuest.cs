/*
 * Group quest settings: a yuanbao cost to finish at once and three multiplier arrays, described as
 * indexed by player or group level.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupQuestConfig
{
    [Description("立即完成元宝花费")]
    public int CompleteAmount { get; set; }

    [Description("经验根据玩家等级的倍率")]
    public int[] ExpTimes { get; set; }

    [Description("帮贡根据帮会等级的倍率")]
    public int[] GroupContributionTimes { get; set; }

    [Description("帮会资金根据帮会等级的倍率")]
    public int[] GroupMoneyTimes { get; set; }
}
