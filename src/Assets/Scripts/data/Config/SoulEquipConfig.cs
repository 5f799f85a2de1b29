/*
 * Soul equipment settings: slot subtype codes, exclusive item and soul ID lists, level-up cost and
 * recast refund tables, the star and per-slot levels needed to wear gear, and the quality and
 * enhance level that show effects.
 */
using System.ComponentModel;

/// <summary>
/// 魂器
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SoulEquipConfig
{
    [Description("魂器部位（武器、衣服、书）的三级分类")]
    public int[] EquipIK3 { get; set; }
    [Description("专属魂器")]
    public int[] ExclusiveItemIds { get; set; }
    [Description("专属魂器对应的战魂")]
    public int[] ExclusiveSoulIds { get; set; }
    /// <summary>
    /// Costs and recast refunds share SoulEquipLevelUpCostConfig, so one entry type serves both
    /// tables.
    /// </summary>
    [Description("强化消耗")]
    public SoulEquipLevelUpCostConfig[] LevelUpCost { get; set; }
    [Description("重铸返还")]
    public SoulEquipLevelUpCostConfig[] RecastBack { get; set; }
    [Description("穿戴魂器所需星级")]
    public int PutOnEquipNeedStar { get; set; }
    [Description("穿戴武器所需等级")]
    public int PutOnEquipWeaponNeedLevel { get; set; }
    [Description("穿戴衣服所需等级")]
    public int PutOnEquipBodyNeedLevel { get; set; }
    [Description("穿戴书所需等级")]
    public int PutOnEquipBookNeedLevel { get; set; }
    [Description("显示特效所需品质")]
    public int EffectNeedEquipQuality { get; set; }
    [Description("显示特效所需强化星级")]
    public int EffectNeedEquipLevel { get; set; }
}
