/*
 * Settings for trading yuanbao for copper: each AmountToMoneyConfig pairs a cost with a payout,
 * alongside scrolling-tip counts and one tip text.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class MoneyTreeConfig
{
    [Description("滚屏提示次数")]
    public int[] TipsCount { get; set; }

    [Description("滚屏提示信息")]
    public string Tips { get; set; }

    [Description("消耗产出配置")]
    public AmountToMoneyConfig[] AmountMoney { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class AmountToMoneyConfig
{
    [Description("消耗的元宝")]
    public int CostAmount { get; set; }

    [Description("获得的铜钱")]
    public int GetMoney { get; set; }
}
