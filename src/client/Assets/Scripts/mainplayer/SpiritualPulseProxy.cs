/// <summary>
/// 灵脉配置: 每层的名字, 丹药上限和每级属性; 洗髓品质; 丹药效果和回炉
/// 层(layer), 级(level), 洗髓(washing id) 都从1开始
/// </summary>
public class SpiritualPulseProxy : MiscProxyT<SpiritualPulseConfig>
{
    /// <summary>
    /// Set from the server through SetConfig and null until then.
    /// </summary>
    static SpiritualPulseConfig config_;

    public SpiritualPulseProxy() { }

    /// <summary>
    /// 服务器下发之前用 Global.config 里的
    /// </summary>
    public static SpiritualPulseConfig config
    {
        // Every lookup below goes through this getter, so it uses the Global.config data until the
        // server's config arrives.
        get { return config_ != null ? config_ : Global.config.spiritual_pulse; }
    }

    /// <summary>
    /// A cfg of another type makes the cast throw InvalidCastException.
    /// </summary>
    public override void SetConfig(object cfg)
    {
        config_ = (SpiritualPulseConfig)cfg;
    }

    /// <summary>
    /// Layers are 1-based positions in Infos. Zero, negative or too-large layers, or a missing
    /// Infos array, give null.
    /// </summary>
    static SpiritualPulseInfoConfig Layer(int layer)
    {
        if (config.Infos == null || layer < 1 || layer > config.Infos.Length)
            return null;
        return config.Infos[layer - 1];
    }

    public static SpiritualPulseLvUpConfig LevelUpConfig(int layer, int level)
    {
        SpiritualPulseInfoConfig info = Layer(layer);
        // Levels are 1-based positions in LevelUp. Out-of-range levels give null.
        if (info == null || info.LevelUp == null || level < 1 || level > info.LevelUp.Length)
            return null;
        return info.LevelUp[level - 1];
    }

    /// <summary>
    /// 下一级的配置: 本层满级后是下一层的第一级, 全满返回 null
    /// </summary>
    public static SpiritualPulseLvUpConfig NextLevelUpConfig(int layer, int level)
    {
        // Moves within the layer while level is below its level count, otherwise to level 1 of the
        // next layer. For example, with 10 levels in layer 2, level 4 gives (2, 5) and level 10
        // gives (3, 1). This is null when layer 3 is not configured.
        SpiritualPulseInfoConfig info = Layer(layer);
        if (info != null && info.LevelUp != null && level < info.LevelUp.Length)
            return LevelUpConfig(layer, level + 1);
        return LevelUpConfig(layer + 1, 1);
    }

    /// <summary>
    /// 已经修满的层数
    /// </summary>
    public static int MaxLayer(int layer, int level)
    {
        // A layer counts as finished once level reaches its level count. For example, layer 3 at
        // level 10 of 10 gives 3, and level 4 gives 2. An unknown layer also gives layer - 1.
        SpiritualPulseInfoConfig info = Layer(layer);
        if (info != null && info.LevelUp != null && level >= info.LevelUp.Length)
            return layer;
        return layer - 1;
    }

    public static string LayerName(int layer)
    {
        SpiritualPulseInfoConfig info = Layer(layer);
        return info != null ? info.Name : string.Empty;
    }

    /// <summary>
    /// 这一层最多能吃的丹药数
    /// </summary>
    public static int LayerMaxCount(int layer)
    {
        SpiritualPulseInfoConfig info = Layer(layer);
        // An unknown layer allows 0 medicines.
        return info != null ? info.MedicineMaxCount : 0;
    }

    public static PulpWashingConfig QualityInfo(int washingId)
    {
        // Washing ids are 1-based positions in PulpWashing.
        if (config.PulpWashing == null || washingId < 1 || washingId > config.PulpWashing.Length)
            return null;
        return config.PulpWashing[washingId - 1];
    }

    /// <summary>
    /// 最高的洗髓品质
    /// </summary>
    public static int MaxQuality()
    {
        // Because washing ids are 1-based positions, the entry count is the highest id. A missing
        // table gives 0.
        return config.PulpWashing == null ? 0 : config.PulpWashing.Length;
    }

    /// <summary>
    /// 吃一颗丹药加的属性
    /// </summary>
    public static RolePropertyConfig GetMedicineProperty(int itemId)
    {
        if (config.medicine_effect_config == null)
            return null;
        // Returns effect[0] of the first entry with this item id and a non-empty effect list.
        // Later effects in that entry are not returned.
        foreach (PreciousMedicinesEffect effect in config.medicine_effect_config)
        {
            if (effect.item_id == itemId && effect.effect != null && effect.effect.Length > 0)
                return effect.effect[0];
        }
        return null;
    }

    /// <summary>
    /// 丹药回炉的返还: 普通丹药按品质, 特殊丹药按物品ID
    /// </summary>
    public static PreciousMedicinesRecycle GetPreciousMedicinesRecycle(int needInfo)
    {
        // The ordinary recycle table is searched first, and the special one only when it has no
        // entry with this need_info.
        PreciousMedicinesRecycle recycle = FindRecycle(config.medicine_recycle_config, needInfo);
        return recycle != null ? recycle : FindRecycle(config.special_medicine_recycle_config, needInfo);
    }

    static PreciousMedicinesRecycle FindRecycle(PreciousMedicinesRecycle[] configs, int needInfo)
    {
        if (configs == null)
            return null;
        foreach (PreciousMedicinesRecycle recycle in configs)
        {
            if (recycle.need_info == needInfo)
                return recycle;
        }
        return null;
    }
}
