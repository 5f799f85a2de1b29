/*
 * Holds one level's properties and upgrade costs. ExpandableObjectConverter lets property grids
 * expand both arrays.
 */
using System.ComponentModel;

/// <summary>
/// 灵脉一层中一级的配置: 这一级的属性, 升到下一级的消耗
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SpiritualPulseLvUpConfig
{
    [Description("属性")]
    public RolePropertyConfig[] RoleProperty { get; set; }
    [Description("升级消耗物品")]
    public ItemsConfig[] CostItem { get; set; }
}
