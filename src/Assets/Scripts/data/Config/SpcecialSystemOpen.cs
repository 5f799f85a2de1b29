/*
 * Two feature switches, online ingot lottery and gift cards, each a plain boolean.
 */
using System.ComponentModel;

/// <summary>
/// 特殊功能开关
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SpcecialSystemOpen
{
    [Description("元宝在线抽奖")]
    public bool AmountOnlineLottery { get; set; }
    [Description("礼包卡")]
    public bool GiftCard { get; set; }
}
