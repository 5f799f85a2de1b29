/*
 * Holds two plain integers, Mod and Weight, and no logic.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsComboNoticeConfig
{
    [Description("模")]
    public int Mod { get; set; }

    [Description("权位")]
    public int Weight { get; set; }
}
