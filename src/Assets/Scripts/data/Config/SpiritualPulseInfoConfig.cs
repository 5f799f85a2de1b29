/*
 * One pulse layer: its name, the most medicines usable on it, and its per-level entries.
 */
using System.ComponentModel;

/// <summary>
/// 灵脉的一层
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SpiritualPulseInfoConfig
{
    [Description("名字")]
    public string Name { get; set; }
    [Description("本层最多可服丹药数")]
    public int MedicineMaxCount { get; set; }
    [Description("各级")]
    public SpiritualPulseLvUpConfig[] LevelUp { get; set; }
}
