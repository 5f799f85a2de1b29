/*
 * Release refunds for one quality: counts listed by level and by star.
 */
using System.ComponentModel;

/// <summary>
/// 宠物放生返还（一种品质）
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ToyRemoveBackConfig
{
    [Description("按等级返还数量")]
    public int[] levelBack { get; set; }
    [Description("按星级返还数量")]
    public int[] starBack { get; set; }
}
