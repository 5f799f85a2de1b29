/*
 * Limited-time top-up rewards, held as an array of TLPayAmountConfig tiers.
 */
using System.ComponentModel;

/// <summary>
/// 限时充值奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLPayAmountArrayConfig
{
    [Description("奖励")]
    public TLPayAmountConfig[] config { get; set; }
}
