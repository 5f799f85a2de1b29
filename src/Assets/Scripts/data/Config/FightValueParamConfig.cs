/*
 * Holds the parameter arrays used for computing fight value, one per source: equipment, godweapon,
 * soul stones, horses, souls, spiritual pulse and the star entries. Each property is a plain int
 * array except the pulse layers and the special medicines, which hold their own struct types. Only
 * the two medicine properties carry Description labels, and the ExpandableObjectConverter lets
 * nested items open in a property grid.
 */
using System.ComponentModel;

/// <summary>
/// 战斗力计算参数
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class FightValueParamConfig
{
    public int[] equip_itemlevel { get; set; }
    public int[] equip_quality { get; set; }
    public int[] equip_enchance { get; set; }
    public int[] equip_qualityitemlevel { get; set; }
    public int[] equip_qualityquality { get; set; }
    public int[] godweapon_level { get; set; }
    public int[] soulstone_level { get; set; }
    public int[] horse_equip_level { get; set; }
    public int[] horse_quality { get; set; }
    public int[] soul_level { get; set; }
    public int[] soul_quality { get; set; }
    public int[] soul_equip_enchance { get; set; }
    public int[] soul_equip_quality { get; set; }
    public SpirtualPulseFightValue[] spirtualpulse_layer { get; set; }
    public int[] spirtualpulse_pulpwash { get; set; }
    [Description("普通丹药（按品质）")]
    public int[] spirtualpulse_medicines { get; set; }
    [Description("特殊丹药（按物品）")]
    public PreciousMedicinesFightValue[] spirtualpulse_special_medicines { get; set; }
    public int[] star_tanlang { get; set; }
    public int[] star_pojun { get; set; }
    public int[] star_jidu { get; set; }
    public int[] star_qisha { get; set; }
    public int[] star_luohou { get; set; }
    public int[] star_ziwei { get; set; }
    public int[] star_lianzhen { get; set; }
}
