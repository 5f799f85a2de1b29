/*
 * Wraps one ItemsConfig array for a time-limited gift and nothing else.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeGiftConfig
{
    [Description("限时礼包配置")]
    public ItemsConfig[] Items { get; set; }
    
}
