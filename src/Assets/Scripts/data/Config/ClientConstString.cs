/*
 * Holds client text, with a single property: the item-expiry tip.
 */
using System.ComponentModel;

/// <summary>
/// 客户端文字
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ClientConstString
{
    [Description("物品过期提示")]
    public string ItemTimeOutTip { get; set; }
}
