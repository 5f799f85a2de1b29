/*
 * Wing settings: appearance, advancement and star-up entry arrays, plus a string array of effect
 * paths.
 */
using System.ComponentModel;

/// <summary>
/// 翅膀
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WingConfig
{
    [Description("外观")]
    public WingApprConfig[] apprConfig { get; set; }
    [Description("进阶")]
    public WingAdvanceConfig[] advanceConfig { get; set; }
    [Description("升星")]
    public WingStarConfig[] starConfig { get; set; }
    [Description("特效")]
    public string[] wingEffectPath { get; set; }
}
