/*
 * One star-up step: a copper cost, the luck ceiling, and a success rate where 10000 means 100%.
 */
using System.ComponentModel;

/// <summary>
/// 翅膀升星消耗
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WingStarConfig
{
    [Description("铜钱消耗")]
    public int money { get; set; }
    [Description("幸运值上限")]
    public int luckyMax { get; set; }
    [Description("成功率（10000为100%）")]
    public int rate { get; set; }
}
