/*
 * Groups limited-time activity tiers by kind: each of the eight properties, from levelup to
 * wingfeedback, holds its own LimitTimeSection array, and none carries a Description.
 */
using System.ComponentModel;

/// <summary>
/// 限时活动通用配置
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeCommonConfig
{
    public LimitTimeSection[] levelup { get; set; }
    public LimitTimeSection[] fightval { get; set; }
    public LimitTimeSection[] equipval { get; set; }
    public LimitTimeSection[] horse { get; set; }
    public LimitTimeSection[] soullevelup { get; set; }
    public LimitTimeSection[] skybook { get; set; }
    public LimitTimeSection[] starpoint { get; set; }
    public LimitTimeSection[] wingfeedback { get; set; }
}
