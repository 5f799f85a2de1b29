/*
 * An item ID with a count, without the icon that ItemsConfig adds.
 */
using System.ComponentModel;

/// <summary>
/// 物品和数量
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SignItemInfo
{
    [Description("物品ID")]
    public int id { get; set; }
    [Description("数量")]
    public int count { get; set; }
}
