/*
 * Holds just one setting for this activity: the map ID.
 */
using System.ComponentModel;

/// <summary>
/// 灵兽密境
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class RoomEscapeConfig
{
    [Description("地图")]
    public int MapID { get; set; }
}
