using System.ComponentModel;

/// <summary>
/// 宠物
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ToyConfig
{
    [Description("宠物技能")]
    public ToySkillConfig[] skillConfig { get; set; }
    [Description("放生所得物品")]
    public int toyRemoveItemId { get; set; }
}
