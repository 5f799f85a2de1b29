/*
 * Wraps an array of ItemsConfig rewards as one expandable object.
 */
using System.ComponentModel;

/// <summary>
/// 一组奖励物品
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ItemsConfigArray
{
    [Description("物品")]
    public ItemsConfig[] items { get; set; }
}
