/*
 * One VIP tier pairing a VIP level with its ingot amount.
 */
using System.ComponentModel;

/// <summary>
/// 限时VIP升级的一档奖励
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLVipLvUpConfig
{
    [Description("VIP等级")]
    public int value { get; set; }
    [Description("元宝")]
    public int amount { get; set; }
}
