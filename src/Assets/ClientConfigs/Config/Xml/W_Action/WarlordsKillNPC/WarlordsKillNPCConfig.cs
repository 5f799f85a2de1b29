/*
 * Scores for killing a given NPC: a direct score and a shared score, keyed by NpcID.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsKillNPCConfig
{
    [Description("玩家获得的积分")]
    public int Score { get; set; }

    [Description("玩家获得的分享积分")]
    public int ShareScore { get; set; }

    [Description("击杀的NPC ID")]
    public int NpcID { get; set; }
}
