/*
 * One reward line: item ID, quantity and icon number; ExpandableObjectConverter lets property
 * editors expand it inline.
 */
using System.ComponentModel;

/// <summary>
/// 奖励物品和数量
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ItemsConfig
{
    [Description("物品ID")]
    public int id { get; set; }
    [Description("数量")]
    public int count { get; set; }
    [Description("图标")]
    public int icon { get; set; }
}
