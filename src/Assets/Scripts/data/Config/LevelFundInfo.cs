/*
 * One fund tier: its type, the ingot amount, and the per-level refunds listed in
 * levelFundItemInfo.
 */
using System.ComponentModel;

/// <summary>
/// 等级基金的一档
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class LevelFundInfo
{
    [Description("档位")]
    public int type { get; set; }
    [Description("元宝")]
    public int amount { get; set; }
    [Description("返还")]
    public LevelFundItemInfo[] levelFundItemInfo { get; set; }
}
