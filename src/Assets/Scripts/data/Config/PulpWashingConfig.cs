/*
 * One washing quality grade: its number, display color string, attribute ratio and ingot cost;
 * Rate is in ten-thousandths, so 2500 means 25%.
 */
using System.ComponentModel;

/// <summary>
/// 灵脉洗炼品质
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class PulpWashingConfig
{
    [Description("品质")]
    public int Quality { get; set; }
    [Description("品质颜色")]
    public string QualityColor { get; set; }
    [Description("属性比例（10000为100%）")]
    public int Rate { get; set; }
    [Description("元宝消耗")]
    public int CostAmount { get; set; }
}
