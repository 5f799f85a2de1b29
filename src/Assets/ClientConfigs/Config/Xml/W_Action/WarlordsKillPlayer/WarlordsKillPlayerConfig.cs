/*
 * Holds one integer: the score per PVP win.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsKillPlayerConfig
{
    [Description("玩家每次PVP胜利获得的积分")]
    public int Score { get; set; }
}
