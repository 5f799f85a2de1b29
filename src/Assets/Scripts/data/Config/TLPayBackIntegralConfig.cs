/*
 * Rebate point tiers, held as an array of TLPayBackIntegralItemConfig entries.
 */
using System.ComponentModel;

/// <summary>
/// 限时充值返利积分
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLPayBackIntegralConfig
{
    [Description("奖励")]
    public TLPayBackIntegralItemConfig[] config { get; set; }
}
