/*
 * Cumulative top-up rewards, stored as one array of PayAwardConfig entries.
 */
using System.ComponentModel;

/// <summary>
/// 累计充值奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class PayAwardsConfig
{
    [Description("奖励")]
    public PayAwardConfig[] award { get; set; }
}
