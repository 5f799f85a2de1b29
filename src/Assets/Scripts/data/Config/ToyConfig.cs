/*
 * Toy settings: learnable skills, feeding materials, the item returned on release, and release
 * refunds split into one entry per quality.
 */
using System.ComponentModel;

/// <summary>
/// 宠物
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ToyConfig
{
    [Description("宠物技能")]
    public ToySkillConfig[] skillConfig { get; set; }
    [Description("喂养材料")]
    public ToyMetralConfig[] metralConfig { get; set; }
    [Description("放生返还的物品")]
    public int toyRemoveItemId { get; set; }
    [Description("放生返还（按品质）")]
    public ToyRemoveBackConfig[] removeBackConfig { get; set; }
}
