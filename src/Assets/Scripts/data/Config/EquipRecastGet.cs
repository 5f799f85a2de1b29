/*
 * One item returned by equipment recasting: the item id and how many are returned.
 */
using System.ComponentModel;

/// <summary>
/// 装备重铸返还物品
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EquipRecastGet
{
    [Description("物品ID")]
    public int ItemCostID { get; set; }
    [Description("物品数量")]
    public int ItemCostCount { get; set; }
}
