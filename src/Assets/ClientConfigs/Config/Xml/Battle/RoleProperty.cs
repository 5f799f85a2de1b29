/*
 * Flat set of integer combat stats: health, attack, defence, hit, dodge, crit and crit avoidance,
 * plus attack and defence for wind, thunder and fire.
 */
using System.ComponentModel;

/// <summary>
/// ExpandableObjectConverter lets a property grid show these stats as an expandable node when this
/// object is a property of another.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class RolePropertyConfig
{
    [Description("生命上限")]
    public int max_hp { get; set; }

    [Description("攻击")]
    public int atk { get; set; }

    [Description("防御")]
    public int def { get; set; }

    [Description("命中值")]
    public int hit { get; set; }

    [Description("闪避值")]
    public int dodge { get; set; }

    [Description("暴击值")]
    public int crit { get; set; }

    [Description("免暴值")]
    public int crit_avoid { get; set; }

    [Description("风系攻击")]
    public int wind_atk { get; set; }

    [Description("雷系攻击")]
    public int thunder_atk { get; set; }

    [Description("火系攻击")]
    public int fire_atk { get; set; }

    [Description("风系防御")]
    public int wind_def { get; set; }

    [Description("雷系防御")]
    public int thunder_def { get; set; }

    [Description("火系防御")]
    public int fire_def { get; set; }
}
