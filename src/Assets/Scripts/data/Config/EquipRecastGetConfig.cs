/*
 * Lists recast returns in two arrays, one keyed by quality and one by enhancement.
 */
using System.ComponentModel;

/// <summary>
/// 装备重铸返还
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EquipRecastGetConfig
{
    [Description("按品质")]
    public EquipRecastGet[] GetByQuality { get; set; }
    [Description("按强化")]
    public EquipRecastGet[] GetByEnchance { get; set; }
}
