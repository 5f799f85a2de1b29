/*
 * Holds every feature-unlock rule in the single array named all.
 */
using System.ComponentModel;

/// <summary>
/// 功能开启
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OpenSystemConfig
{
    [Description("功能开启")]
    public SingleOpenConfig[] all { get; set; }
}
