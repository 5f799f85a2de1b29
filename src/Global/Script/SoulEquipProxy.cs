/// <summary>
/// 战魂魂器配置: 穿戴条件, 部位, 专属战魂, 强化消耗和重铸返还
/// </summary>
public class SoulEquipProxy : MiscProxyT<SoulEquipConfig>
{
    /// <summary>
    /// Null until SetConfig runs; the config property falls back to Global.config until then.
    /// </summary>
    static SoulEquipConfig config_;

    public SoulEquipProxy() { }

    /// <summary>
    /// 服务器下发之前用 Global.config 里的
    /// </summary>
    public static SoulEquipConfig config
    {
        get { return config_ != null ? config_ : Global.config.soul_equip_config; }
    }

    public override void SetConfig(object cfg)
    {
        config_ = (SoulEquipConfig)cfg;
    }

    /// <summary>
    /// 魂器的部位(0 武器, 1 衣服, 2 书), 不是魂器返回 -1
    /// </summary>
    public static int GetEquipPosFromIK3(int ik3)
    {
        if (config.EquipIK3 == null)
            return -1;
        // The position in EquipIK3 is the part, so the array order defines the parts; an IK3 that
        // is not in the array gives -1.
        return System.Array.IndexOf(config.EquipIK3, ik3);
    }

    /// <summary>
    /// 魂器专属的战魂ID, 通用魂器返回 -1
    /// </summary>
    public static int GetEquipToSoul(int itemId)
    {
        if (config.ExclusiveItemIds == null || config.ExclusiveSoulIds == null)
            return -1;
        int i = System.Array.IndexOf(config.ExclusiveItemIds, itemId);
        // ExclusiveItemIds and ExclusiveSoulIds are parallel arrays, so the item's index picks its
        // soul. An item missing from the list, or one with no matching soul entry, gives -1.
        return i >= 0 && i < config.ExclusiveSoulIds.Length ? config.ExclusiveSoulIds[i] : -1;
    }

    /// <summary>
    /// 魂器从 stars 星强化到下一星的消耗
    /// </summary>
    public static SoulEquipLevelUpCostConfig GetSoulEquipLevelUpCostConfig(int stars)
    {
        return Get(config.LevelUpCost, stars);
    }

    /// <summary>
    /// stars 星的魂器重铸返还的物品
    /// </summary>
    public static SoulEquipLevelUpCostConfig GetSoulEquipRecastBackConfig(int stars)
    {
        return Get(config.RecastBack, stars);
    }

    static SoulEquipLevelUpCostConfig Get(SoulEquipLevelUpCostConfig[] configs, int stars)
    {
        // Stars index the table directly, so stars 0 gives the cost from 0 to 1. A missing table
        // or out-of-range stars gives null, which callers must handle.
        if (configs == null || stars < 0 || stars >= configs.Length)
            return null;
        return configs[stars];
    }
}
