/*
 * Cumulative ingot-spending rewards, held as an array of TLCostAmountConfig tiers.
 */
using System.ComponentModel;

/// <summary>
/// 累计消费元宝奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLCostAmountArrayConfig
{
    [Description("奖励")]
    public TLCostAmountConfig[] config { get; set; }
}
