/*
 * Tower settings: the map ID and an array of per-floor entries.
 */
using System.ComponentModel;

/// <summary>
/// 战神塔
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class MarsTowerConfig
{
    [Description("地图")]
    public int MapID { get; set; }
    [Description("各层")]
    public MarsTowerLevelConfig[] Levels { get; set; }
}
