/// <summary>
/// 宠物配置代理：喂养材料所给经验，放生按等级、星级、品质返还的物品数
/// </summary>
public class ToyProxy : MiscProxyT<ToyConfig>
{
    public ToyProxy() { }

    public static ToyConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = (ToyConfig)cfg;
    }

    public static int GetMetralOutExp(int itemRefid)
    {
        if (config == null || config.metralConfig == null)
        {
            return 0;
        }
        // Linear scan in which the first entry with the item id wins; an unlisted item gives 0
        // exp.
        foreach (ToyMetralConfig metral in config.metralConfig)
        {
            if (metral.itemId == itemRefid)
            {
                return metral.exp;
            }
        }
        return 0;
    }

    public static int GetToyRemoveLevelBackConfig(int level, int starLevel, int quality)
    {
        // Quality picks the refund row; a missing config or an out-of-range quality refunds
        // nothing.
        if (config == null || config.removeBackConfig == null || quality < 0 || quality >= config.removeBackConfig.Length)
        {
            return 0;
        }
        ToyRemoveBackConfig back = config.removeBackConfig[quality];
        int count = 0;
        // Level and star refunds are looked up separately and summed. For level 3 at 2 stars that
        // is levelBack[3] plus starBack[2], and a part whose index is out of range adds 0.
        if (back.levelBack != null && level >= 0 && level < back.levelBack.Length)
        {
            count += back.levelBack[level];
        }
        if (back.starBack != null && starLevel >= 0 && starLevel < back.starBack.Length)
        {
            count += back.starBack[starLevel];
        }
        return count;
    }
}
