/*
 * Wing appearance entry holding only its display name.
 */
using System.ComponentModel;

/// <summary>
/// 翅膀外观
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WingApprConfig
{
    [Description("名字")]
    public string wing_name { get; set; }
}
