/*
 * One feeding material: the item ID and the experience it gives.
 */
using System.ComponentModel;

/// <summary>
/// 宠物喂养材料
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ToyMetralConfig
{
    [Description("材料物品ID")]
    public int itemId { get; set; }
    [Description("经验")]
    public int exp { get; set; }
}
