/*
 * Limited-time VIP rewards, held as an array of TLVipLvUpConfig tiers.
 */
using System.ComponentModel;

/// <summary>
/// 限时VIP升级奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLVipLvUpArrayConfig
{
    [Description("奖励")]
    public TLVipLvUpConfig[] config { get; set; }
}
