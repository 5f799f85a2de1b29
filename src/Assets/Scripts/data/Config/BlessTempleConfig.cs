/*
 * Holds the temple's draw options as an array of button settings.
 */
using System.ComponentModel;

/// <summary>
/// 祈福神殿
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class BlessTempleConfig
{
    [Description("抽取")]
    public BlessTempleBtnConfig[] Btn { get; set; }
}
