/*
 * One wing advancement step: item ID, two item counts, and a success rate in ten-thousandths, so
 * 5000 is a 50% chance.
 */
using System.ComponentModel;

/// <summary>
/// 翅膀进阶消耗
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WingAdvanceConfig
{
    [Description("物品ID")]
    public int itemId { get; set; }
    [Description("物品数量")]
    public int itemCount { get; set; }
    [Description("物品数量2")]
    public int itemCount1 { get; set; }
    [Description("成功率（10000为100%）")]
    public int rate { get; set; }
}
