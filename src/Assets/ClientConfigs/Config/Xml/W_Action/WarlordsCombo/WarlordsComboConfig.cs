/*
 * One combo tier: a kill-streak count mapped to a score and a buff ID with level.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsComboConfig
{
    [Description("玩家获得的积分")]
    public int Score { get; set; }

    [Description("连击击杀玩家数")]
    public int ComboCount { get; set; }

    [Description("对应buff_ID")]
    public int ComboBuffID { get; set; }

    [Description("对应buff_level")]
    public int ComboBuffLv { get; set; }
}
