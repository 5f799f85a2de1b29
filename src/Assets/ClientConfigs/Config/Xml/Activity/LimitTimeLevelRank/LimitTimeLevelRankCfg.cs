/*
 * Holds one ItemsConfigArray array, described as rewards listed by rank.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeLevelRankCfg
{
    [Description("按排名奖励配置")]
    public ItemsConfigArray[] award { get; set; }
}
