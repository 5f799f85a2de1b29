/*
 * Base success rates for soul level-ups, kept as an int array.
 */
using System.ComponentModel;

/// <summary>
/// 战魂升级
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SoulLevelUpFactorConfig
{
    [Description("升级基础成功率")]
    public int[] soul_levelup_baseper { get; set; }
}
