/*
 * Level-fund tiers, held in the single array property named android.
 */
using System.ComponentModel;

/// <summary>
/// 等级基金
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class LevelFundConfig
{
    [Description("基金档位")]
    public LevelFundInfo[] android { get; set; }
}
