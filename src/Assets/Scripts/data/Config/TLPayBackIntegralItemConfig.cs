/*
 * One rebate tier, defined only by the points it needs.
 */
using System.ComponentModel;

/// <summary>
/// 限时充值返利积分的一档
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLPayBackIntegralItemConfig
{
    [Description("所需积分")]
    public int need_value { get; set; }
}
