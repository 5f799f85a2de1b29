/*
 * One draw option of the blessing temple: the item, the cost of a single draw and of a ten-draw,
 * the free-draw count, and the tip texts for single, ten and first draws.
 */
using System.ComponentModel;

/// <summary>
/// 祈福神殿的一种抽取
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class BlessTempleBtnConfig
{
    [Description("物品ID")]
    public int ItemID { get; set; }
    [Description("单抽元宝")]
    public int CostAmount { get; set; }
    [Description("十连抽元宝")]
    public int TenEvenPumpCost { get; set; }
    [Description("免费次数")]
    public int FreeCount { get; set; }
    [Description("提示")]
    public string Tips { get; set; }
    [Description("十连抽提示")]
    public string TenEvenPumpTips { get; set; }
    [Description("首抽提示")]
    public string FirstTips { get; set; }
}
