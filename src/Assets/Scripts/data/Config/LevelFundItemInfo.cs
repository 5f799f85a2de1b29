/*
 * One refund step pairing a player level with the number of ingots returned at it.
 */
using System.ComponentModel;

/// <summary>
/// 等级基金一档的返还
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class LevelFundItemInfo
{
    [Description("等级")]
    public int level { get; set; }
    [Description("返还元宝")]
    public int value { get; set; }
}
