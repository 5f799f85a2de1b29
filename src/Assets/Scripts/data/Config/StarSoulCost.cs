/*
 * One star-soul level cost: a copper amount plus an item ID and how many of it.
 */
using System.ComponentModel;

/// <summary>
/// 星魂升级消耗
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class StarSoulCost
{
    [Description("铜钱消耗")]
    public int costMoney { get; set; }
    [Description("物品消耗ID")]
    public int costItemId { get; set; }
    [Description("物品消耗数量")]
    public int costItemCount { get; set; }
}
