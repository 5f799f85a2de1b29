/*
 * Maps level targets to item lists: the top config holds LimitTimeLevelItem entries, each pairing
 * a Level with its own ItemsConfig array.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeLevelUpConfig
{
    [Description("限时冲级礼包配置配置")]
    public LimitTimeLevelItem[] LevelItems { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LimitTimeLevelItem
{
    [Description("对应等级道具配置")]
    public ItemsConfig[] Items { get; set; }

    [Description("冲击等级")]
    public int Level { get; set; }

}
