/*
 * One toy skill entry, identified only by its skill ID.
 */
using System.ComponentModel;

/// <summary>
/// 宠物技能
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ToySkillConfig
{
    [Description("技能ID")]
    public int skillID { get; set; }
}
