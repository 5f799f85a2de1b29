/*
 * One spending tier: a tip text, the ingots to spend, and the reward items granted.
 */
using System.ComponentModel;

/// <summary>
/// 累计消费元宝的一档奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLCostAmountConfig
{
    [Description("说明")]
    public string tip { get; set; }
    [Description("消费元宝")]
    public int value { get; set; }
    [Description("奖励")]
    public ItemsConfig[] award { get; set; }
}
