/*
 * Holds only an array of buff IDs, which is null until assigned.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeMultiConfig
{
    [Description("BuffID")]
    public int[] BuffId { get; set; }

}
