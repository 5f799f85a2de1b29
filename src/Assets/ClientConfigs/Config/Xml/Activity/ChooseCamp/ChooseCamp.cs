/*
 * Settings for a random camp pick: a yuanbao reward amount and per-camp odds.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class ChooseCampConfig
{
    [Description("随机选择获得元宝数量")]
    public int amount_reward_count { get; set; }

    [Description("阵营随机概率(万分比, 按蜀、魏、吴顺序)")]
    public int[] camp_rate { get; set; }
}
