/*
 * One top-up tier: a tip text, the ingots to top up, and the reward items.
 */
using System.ComponentModel;

/// <summary>
/// 限时充值的一档奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLPayAmountConfig
{
    [Description("说明")]
    public string tip { get; set; }
    [Description("充值元宝")]
    public int value { get; set; }
    [Description("奖励")]
    public ItemsConfig[] award { get; set; }
}
