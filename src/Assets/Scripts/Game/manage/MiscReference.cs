/// <summary>
/// 杂项表一行：功能id下的一组参数（MiscConfig的p1~p13）
/// </summary>
public class MiscReference : PropDefine
{
    /// <summary>
    /// 商店消耗货币类型
    /// </summary>
    public enum EnumStoreCostType
    {
        TYPE_STORE_COST_MONEY,
        TYPE_STORE_COST_BD,
        TYPE_STORE_COST_HONOR,
    }

    /// <summary>
    /// Parameter rows p1 to p13 for this function id, parsed from the misc_conf XML column.
    /// MiscWing indexes them by level.
    /// </summary>
    public MiscConfig[] misc_conf;

    /// <summary>
    /// 星宿（1贪狼 2破军 3计都 4七杀 5罗侯 6紫薇 7廉贞，同ClientStars）某级星魂的升级消耗
    /// </summary>
    public static StarSoulCost GetStarSoulCost(int starRef, int level)
    {
        // Returns null while the star soul cost config is not loaded.
        StarSoulCostConfig config = Global.config.star_soul_cost;
        if (config == null)
        {
            return null;
        }
        StarSoulCost[] costs = null;
        // A starRef outside 1 to 7 matches no case and leaves costs null, so the method returns
        // null.
        switch (starRef)
        {
            case 1: costs = config.tanlang; break;
            case 2: costs = config.pojun; break;
            case 3: costs = config.jidu; break;
            case 4: costs = config.qisha; break;
            case 5: costs = config.luohou; break;
            case 6: costs = config.ziwei; break;
            case 7: costs = config.lianzhen; break;
        }
        // The level is used as a direct index: level 0 reads the first entry, and a level equal to
        // the array length is out of range.
        if (costs == null || level < 0 || level >= costs.Length)
        {
            return null;
        }
        return costs[level];
    }

    /// <summary>
    /// 装备（IK3为部位：头、项链、肩、衣、腰、护腕、戒指、腿、饰品、武器）升到下一品质的消耗
    /// </summary>
    public static EquipQualityLevelUpCost GetMiscReferenceForQualityLeveUpCost(int ik3, int quality)
    {
        EquipQualityLevelUpCostConfig config = Global.config.equip_quality;
        if (config == null)
        {
            return null;
        }
        // ik3 is the index into this array, so 0 reads Head and 9 reads Weapon; callers must use
        // the same part order.
        EquipQualityLevelUpCost[][] parts = { config.Head, config.Neck, config.Shoulder, config.Body, config.Belt, config.Forearm, config.Ring, config.Crus, config.Decor, config.Weapon };
        // A null part array, or an ik3 or quality out of range, gives null instead of throwing.
        if (ik3 < 0 || ik3 >= parts.Length || parts[ik3] == null || quality < 0 || quality >= parts[ik3].Length)
        {
            return null;
        }
        return parts[ik3][quality];
    }

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // An empty column gives an empty array, never null, because XMLToArray handles empty text
        // that way.
        this.misc_conf = (MiscConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("misc_conf"), StructListToXML.GetStructListType("MiscConfig[]"));
    }
}
