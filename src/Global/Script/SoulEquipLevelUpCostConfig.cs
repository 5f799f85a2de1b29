/*
 * One star's item id, item count and money; ExpandableObjectConverter lets a property grid expand
 * it into these fields.
 */
using System.ComponentModel;

/// <summary>
/// 魂器强化一星的消耗(重铸时按同样的格式返还)
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SoulEquipLevelUpCostConfig
{
    [Description("物品ID")]
    public int ItemId { get; set; }
    [Description("物品数量")]
    public int ItemCount { get; set; }
    [Description("铜钱")]
    public int money { get; set; }
}
