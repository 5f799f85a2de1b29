/*
 * Plain configuration classes that hold game tuning data: mount stats, training and upgrade costs,
 * equipment display ranges, payment packages per sales channel, recharge rewards and fight-value
 * coefficients. None of them has logic; each is a bag of auto-properties that is filled and read
 * by other code. Every class carries ExpandableObjectConverter, so a property grid shows nested
 * objects and array elements as expandable nodes instead of a single type-name string. Every
 * property carries a DescriptionAttribute, and that text is what a property grid shows in its help
 * pane. The public parameterless constructors leave ints at zero, bools false, and strings and
 * arrays null until something assigns them.
 */
using System.ComponentModel;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Per-mount stat block of thirteen ints. HorseEquips reuses it for each piece of equipment, so a
/// stat added here also appears on every equipment entry.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class HorseProperty
{
    /// <summary>
    /// Empty constructor, so a new instance has all thirteen stats at zero and adds nothing until
    /// its values are set.
    /// </summary>
    public HorseProperty()
	{
	}

    /// <summary>
    /// The descriptions label these as maximum health, attack, defense, hit, dodge, crit and crit
    /// avoidance. All are plain ints with no range checks, so negative values are accepted as they
    /// are.
    /// </summary>
    [DescriptionAttribute("生命上限")]
    public int max_hp
    { get; set; }
    [DescriptionAttribute("攻击")]
    public int atk
    { get; set; }
    [DescriptionAttribute("防御")]
    public int def
    { get; set; }
    [DescriptionAttribute("命中值")]
    public int hit
    { get; set; }
    [DescriptionAttribute("闪避值")]
    public int dodge
    { get; set; }
    [DescriptionAttribute("暴击值")]
    public int crit
    { get; set; }
    [DescriptionAttribute("免暴值")]
    public int crit_avoid
    { get; set; }
    /// <summary>
    /// Elemental attack and defense come in three parallel pairs: wind, thunder and fire. A new
    /// element would need both an attack and a defense property here and in each copied stat class
    /// below.
    /// </summary>
    [DescriptionAttribute("风系攻击")]
    public int wind_atk
    { get; set; }
    [DescriptionAttribute("雷系攻击")]
    public int thunder_atk
    { get; set; }
    [DescriptionAttribute("火系攻击")]
    public int fire_atk
    { get; set; }
    [DescriptionAttribute("风系防御")]
    public int wind_def
    { get; set; }
    [DescriptionAttribute("雷系防御")]
    public int thunder_def
    { get; set; }
    [DescriptionAttribute("火系防御")]
    public int fire_def
    { get; set; }
}

/// <summary>
/// Wraps an array of HorseProperty so a mount's equipment can be edited as one expandable node.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseEquips
{
    public HorseEquips()
	{
	}

    /// <summary>
    /// The array is null until assigned. Readers must check for null before indexing, and nothing
    /// here fixes how many slots it holds.
    /// </summary>
    [DescriptionAttribute("装备")]
    public HorseProperty[] equips
    { get; set; }
}

/// <summary>
/// Same thirteen stat properties as HorseProperty, but in a separate type with no shared base or
/// interface. Edits to one stat list are not carried over to the others.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseTrainMaxProperty
{
    public HorseTrainMaxProperty()
	{
	}

    [DescriptionAttribute("生命上限")]
    public int max_hp
    { get; set; }
    [DescriptionAttribute("攻击")]
    public int atk
    { get; set; }
    [DescriptionAttribute("防御")]
    public int def
    { get; set; }
    [DescriptionAttribute("命中值")]
    public int hit
    { get; set; }
    [DescriptionAttribute("闪避值")]
    public int dodge
    { get; set; }
    [DescriptionAttribute("暴击值")]
    public int crit
    { get; set; }
    [DescriptionAttribute("免暴值")]
    public int crit_avoid
    { get; set; }
    [DescriptionAttribute("风系攻击")]
    public int wind_atk
    { get; set; }
    [DescriptionAttribute("雷系攻击")]
    public int thunder_atk
    { get; set; }
    [DescriptionAttribute("火系攻击")]
    public int fire_atk
    { get; set; }
    [DescriptionAttribute("风系防御")]
    public int wind_def
    { get; set; }
    [DescriptionAttribute("雷系防御")]
    public int thunder_def
    { get; set; }
    [DescriptionAttribute("火系防御")]
    public int fire_def
    { get; set; }
}

/// <summary>
/// A third copy of the thirteen-stat layout. Values here are independent of HorseTrainMaxProperty,
/// and nothing relates one to the other.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseTrainStepProperty
{
    public HorseTrainStepProperty()
	{
	}

    [DescriptionAttribute("生命上限")]
    public int max_hp
    { get; set; }
    [DescriptionAttribute("攻击")]
    public int atk
    { get; set; }
    [DescriptionAttribute("防御")]
    public int def
    { get; set; }
    [DescriptionAttribute("命中值")]
    public int hit
    { get; set; }
    [DescriptionAttribute("闪避值")]
    public int dodge
    { get; set; }
    [DescriptionAttribute("暴击值")]
    public int crit
    { get; set; }
    [DescriptionAttribute("免暴值")]
    public int crit_avoid
    { get; set; }
    [DescriptionAttribute("风系攻击")]
    public int wind_atk
    { get; set; }
    [DescriptionAttribute("雷系攻击")]
    public int thunder_atk
    { get; set; }
    [DescriptionAttribute("火系攻击")]
    public int fire_atk
    { get; set; }
    [DescriptionAttribute("风系防御")]
    public int wind_def
    { get; set; }
    [DescriptionAttribute("雷系防御")]
    public int thunder_def
    { get; set; }
    [DescriptionAttribute("火系防御")]
    public int fire_def
    { get; set; }
}

/// <summary>
/// One mount appearance entry: a display name, an integer avatar id and a movement speed bonus.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseAvatarConf
{
    public HorseAvatarConf()
	{
	}

    [DescriptionAttribute("坐骑名称")]
    public string horse_name
    { get; set; }
    [DescriptionAttribute("avatar")]
    public int horse_avatar
    { get; set; }
    /// <summary>
    /// An int bonus whose unit, flat or percent, is not set by this class.
    /// </summary>
    [DescriptionAttribute("坐骑移动速度加成")]
    public int horse_speed_add
    { get; set; }
}

/// <summary>
/// The list of mount appearance entries, edited as an expandable array that stays null until
/// assigned.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseAvatarsConfig
{
    public HorseAvatarsConfig()
	{
	}

    [DescriptionAttribute("坐骑名称")]
    public HorseAvatarConf[] horses
    { get; set; }
}

/// <summary>
/// Costs and chances for mount training, advancement and equipment strengthening. The scalar
/// properties hold single values. The array properties hold one value per index.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseCostConfig
{
    public HorseCostConfig()
	{
	}

    [DescriptionAttribute("坐骑培养消耗物品ID")]
    public int horse_train_cost_itemid
    { get; set; }
    [DescriptionAttribute("坐骑培养消耗物品数量")]
    public int horse_train_cost_itemcount
    { get; set; }
    [DescriptionAttribute("坐骑培养元宝")]
    public int horse_train_amount
    { get; set; }
    /// <summary>
    /// The paid daily training count is a single int, while the free daily count below is an int
    /// array, so the two are read differently.
    /// </summary>
    [DescriptionAttribute("坐骑培养每日次数")]
    public int horse_train_times
    { get; set; }
    [DescriptionAttribute("坐骑免费培养每日次数")]
    public int[] horse_free_train_times
    { get; set; }
    /// <summary>
    /// Batch training has its own price and count, separate from the single-training values above.
    /// </summary>
    [DescriptionAttribute("坐骑多次培养元宝")]
    public int many_horse_train_amount
    { get; set; }
    [DescriptionAttribute("坐骑多次培养次数")]
    public int many_horse_train_times
    { get; set; }
    /// <summary>
    /// The advancement arrays are separate int[] properties. Nothing in this class checks that they
    /// have equal lengths, so code that reads them in parallel must guard each index.
    /// </summary>
    [DescriptionAttribute("坐骑进阶消耗物品ID")]
    public int[] horse_advance_itemid
    { get; set; }
    [DescriptionAttribute("坐骑进阶消耗物品数量")]
    public int[] horse_advance_itemcount
    { get; set; }
    [DescriptionAttribute("坐骑进阶基础概率")]
    public int[] horse_advance_base_per
    { get; set; }
    /// <summary>
    /// Its description says the value is the blessing cap at which advancement always succeeds,
    /// picked by advancement level, so the array index is the advancement level.
    /// </summary>
    [DescriptionAttribute("坐骑进阶祝福值上限，必定成功,根据进阶等级来取")]
    public int[] horse_advance_add_lucky_value_max
    { get; set; }
    /// <summary>
    /// Equipment strengthening uses six parallel arrays: item id, item count, copper money, base
    /// chance, crit chance and blessing cap. A missing element in any one of them is not detected
    /// here.
    /// </summary>
    [DescriptionAttribute("坐骑装备强化消耗物品ID")]
    public int[] horse_equip_itemid
    { get; set; }
    [DescriptionAttribute("坐骑装备强化消耗物品数量")]
    public int[] horse_equip_itemcount
    { get; set; }
    [DescriptionAttribute("坐骑装备强化消耗铜钱")]
    public int[] horse_equip_money
    { get; set; }
    [DescriptionAttribute("坐骑装备强化几率")]
    public int[] horse_equip_base_per
    { get; set; }
    [DescriptionAttribute("坐骑装备强化暴击几率")]
    public int[] horse_equip_cirt_per
    { get; set; }
    [DescriptionAttribute("坐骑装备祝福值Max值(必定成功值)")]
    public int[] horse_equip_lucky_value_max
    { get; set; }
}

/// <summary>
/// Display data for one equipment tier: name, icon, icon effect and the level band it covers.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseEquipShow
{
    public HorseEquipShow()
	{
	}

    [DescriptionAttribute("装备名称")]
    public string equip_name
    { get; set; }
    [DescriptionAttribute("装备icon")]
    public string equip_icon
    { get; set; }
    [DescriptionAttribute("装备特效")]
    public string equip_icon_effect
    { get; set; }
    /// <summary>
    /// The minimum and maximum levels form a band, but nothing here requires the minimum to be at
    /// or below the maximum, or stops bands from overlapping.
    /// </summary>
    [DescriptionAttribute("等级下限")]
    public int equip_min_level
    { get; set; }
    [DescriptionAttribute("等级上限")]
    public int equip_max_level
    { get; set; }
}

/// <summary>
/// Four separate arrays, one per mount equipment slot numbered 1 to 4, each listing display tiers
/// for that slot. A fifth slot would need a new property.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseEquipShowConfig
{
    public HorseEquipShowConfig()
	{
	}

    [DescriptionAttribute("坐骑装备1显示")]
    public HorseEquipShow[] equip1
    { get; set; }
    [DescriptionAttribute("坐骑装备2显示")]
    public HorseEquipShow[] equip2
    { get; set; }
    [DescriptionAttribute("坐骑装备3显示")]
    public HorseEquipShow[] equip3
    { get; set; }
    [DescriptionAttribute("坐骑装备4显示")]
    public HorseEquipShow[] equip4
    { get; set; }
}


/// <summary>
/// Recharge packages grouped by sales channel. Each property is a PayAmountConfig array for one
/// channel, and its description names the channel and platform (ios or android). The property names
/// are short codes and must match whatever looks them up.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class PayConfig
{
    public PayConfig()
	{
	}

    /// <summary>
    /// A double holding the exchange rate, which the description gives as ingots per one yuan. No
    /// code in this class derives package amounts from it, so PayAmountConfig.amount and RMB are
    /// stored independently.
    /// </summary>
    [DescriptionAttribute("人民币与元宝汇率(1元=?元宝)")]
    public double RMB_amount
    { get; set; }
    /// <summary>
    /// Each channel array is null until configured. A channel left unset has no packages at all,
    /// unlike one set to an empty array.
    /// </summary>
    [DescriptionAttribute("掌沃")]
    public PayAmountConfig[] zw
    { get; set; }
    [DescriptionAttribute("飞流(ios)")]
    public PayAmountConfig[] fl
    { get; set; }
    [DescriptionAttribute("PP助手(ios)")]
    public PayAmountConfig[] pp
    { get; set; }
    [DescriptionAttribute("同步推(ios)")]
    public PayAmountConfig[] tb
    { get; set; }
    [DescriptionAttribute("快用(ios)")]
    public PayAmountConfig[] ky
    { get; set; }
    [DescriptionAttribute("91(ios)")]
    public PayAmountConfig[] i91
    { get; set; }
    [DescriptionAttribute("91(android)")]
    public PayAmountConfig[] a91
    { get; set; }
    [DescriptionAttribute("UC(android)")]
    public PayAmountConfig[] uc
    { get; set; }
    [DescriptionAttribute("小米(android)")]
    public PayAmountConfig[] mi
    { get; set; }
    [DescriptionAttribute("当乐(android)")]
    public PayAmountConfig[] dl
    { get; set; }
    [DescriptionAttribute("oppo(android)")]
    public PayAmountConfig[] op
    { get; set; }
    [DescriptionAttribute("多酷(android)")]
    public PayAmountConfig[] dk
    { get; set; }
    [DescriptionAttribute("豌豆荚(android)")]
    public PayAmountConfig[] wdj
    { get; set; }
    [DescriptionAttribute("飞流(android)")]
    public PayAmountConfig[] afl
    { get; set; }
    [DescriptionAttribute("360(android)")]
    public PayAmountConfig[] a360
    { get; set; }
    [DescriptionAttribute("联想(android)")]
    public PayAmountConfig[] lx
    { get; set; }
    [DescriptionAttribute("安智(android)")]
    public PayAmountConfig[] az
    { get; set; }
    [DescriptionAttribute("金山(android)")]
    public PayAmountConfig[] js
    { get; set; }
    [DescriptionAttribute("拇指玩(android)")]
    public PayAmountConfig[] mzw
    { get; set; }
    [DescriptionAttribute("苹果(ios)")]
    public PayAmountConfig[] app
    { get; set; }
    [DescriptionAttribute("itools(ios)")]
    public PayAmountConfig[] it
    { get; set; }
    [DescriptionAttribute("vivo(android)")]
    public PayAmountConfig[] vivo
    { get; set; }
    [DescriptionAttribute("海马(ios)")]
    public PayAmountConfig[] hm
    { get; set; }
    [DescriptionAttribute("酷狗(android)")]
    public PayAmountConfig[] kg
    { get; set; }
    [DescriptionAttribute("华为(android)")]
    public PayAmountConfig[] hw
    { get; set; }
    [DescriptionAttribute("有信(android)")]
    public PayAmountConfig[] yx
    { get; set; }
    [DescriptionAttribute("益玩(android)")]
    public PayAmountConfig[] yw
    { get; set; }
    [DescriptionAttribute("蜗牛(android)")]
    public PayAmountConfig[] wn
    { get; set; }
    [DescriptionAttribute("机锋 (android)")]
    public PayAmountConfig[] jf
    { get; set; }
    [DescriptionAttribute("应用汇（android)")]
    public PayAmountConfig[] yyh
    { get; set; }
    [DescriptionAttribute("搜狗（android)")]
    public PayAmountConfig[] sg
    { get; set; }
    [DescriptionAttribute("爱奇艺 （android)")]
    public PayAmountConfig[] aqy
    { get; set; }
    [DescriptionAttribute("琵琶网 （android)")]
    public PayAmountConfig[] ppw
    { get; set; }
    [DescriptionAttribute("应用宝 （android)")]
    public PayAmountConfig[] yyb
    { get; set; }
    /// <summary>
    /// These channel entries are described as android channels. The same PayAmountConfig shape
    /// serves every channel, so prices and product ids can differ per channel for the same ingot
    /// amount.
    /// </summary>
    [DescriptionAttribute("Tstore （android)")]
    public PayAmountConfig[] ts
    { get; set; }
    [DescriptionAttribute("Naver （android)")]
    public PayAmountConfig[] na
    { get; set; }
    [DescriptionAttribute("GooglePlay （android)")]
    public PayAmountConfig[] gp
    { get; set; }
    [DescriptionAttribute("KT （android)")]
    public PayAmountConfig[] kt
    { get; set; }
    [DescriptionAttribute("多玩 （android)")]
    public PayAmountConfig[] dw
    { get; set; }
    [DescriptionAttribute("棱镜 （android)")]
    public PayAmountConfig[] lj
    { get; set; }
    [DescriptionAttribute("熊猫玩 （android)")]
    public PayAmountConfig[] xmw
    { get; set; }
    [DescriptionAttribute("猎豹 （ios)")]
    public PayAmountConfig[] ilb
    { get; set; }
    [DescriptionAttribute("猎豹 （android)")]
    public PayAmountConfig[] lb
    { get; set; }
    [DescriptionAttribute("ghost （ios)")]
    public PayAmountConfig[] igh
    { get; set; }
    [DescriptionAttribute("胡莱 （ios)")]
    public PayAmountConfig[] ihl
    { get; set; }
    [DescriptionAttribute("爱思 （ios)")]
    public PayAmountConfig[] ias
    { get; set; }
    [DescriptionAttribute("百付宝 （android)")]
    public PayAmountConfig[] bd
    { get; set; }
    [DescriptionAttribute("越南VTC（andriod）")]
    public PayAmountConfig[] vtc
    { get; set; }
    [DescriptionAttribute("越南VTC（ios）")]
    public PayAmountConfig[] ivtc
    { get; set; }
    [DescriptionAttribute("西山居（andriod）")]
    public PayAmountConfig[] xsj
    { get; set; }
    [DescriptionAttribute("胡莱 （android)")]
    public PayAmountConfig[] hl
    { get; set; }
    [DescriptionAttribute("联运 （ios)")]
    public PayAmountConfig[] ixy
    { get; set; }
    [DescriptionAttribute("游龙 (ios)")]
    public PayAmountConfig[] iyl
    { get; set; }
    /// <summary>
    /// Three properties share one channel prefix in their descriptions but are kept as separate
    /// arrays, so each payment method carries its own package list and product ids.
    /// </summary>
    [DescriptionAttribute("猎豹 mycard （andriod)")]
    public PayAmountConfig[] mycard
    { get; set; }
    [DescriptionAttribute("猎豹 gashtw （andriod)")]
    public PayAmountConfig[] gashtw
    { get; set; }
    [DescriptionAttribute("猎豹 gashhk （andriod)")]
    public PayAmountConfig[] gashhk
    { get; set; }
    [DescriptionAttribute("现在 （andriod)")]
    public PayAmountConfig[] xz
    { get; set; }
    [DescriptionAttribute("好接入 （andriod)")]
    public PayAmountConfig[] hjr
    { get; set; }
    [DescriptionAttribute("Kakao （andriod)")]
    public PayAmountConfig[] ka
    { get; set; }
    [DescriptionAttribute("爱游戏 （andriod)")]
    public PayAmountConfig[] ayx
    { get; set; }
}

/// <summary>
/// One purchasable recharge package: the ingot amount granted, the price in whole yuan, a store
/// product id, an optional custom icon and flags for monthly cards and one-time purchases.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class PayAmountConfig
{
    public PayAmountConfig()
	{
	}

    [DescriptionAttribute("元宝数")]
    public int amount
    { get; set; }
    /// <summary>
    /// Price is an int in yuan, as its description states, so fractional prices cannot be
    /// expressed.
    /// </summary>
    [DescriptionAttribute("人民币(单位:元)")]
    public int RMB
    { get; set; }
    [DescriptionAttribute("产品ID")]
    public string product_id
    { get; set; }
    [DescriptionAttribute("自定义图标")]
    public string icon
    { get; set; }
    /// <summary>
    /// A monthly-card package sets mcard true and gives its daily ingot return in mcard_amount. The
    /// return is a separate field and is not derived from amount.
    /// </summary>
    [DescriptionAttribute("是否月卡")]
    public bool mcard
    { get; set; }
    [DescriptionAttribute("月卡-每日返还元宝")]
    public int mcard_amount
    { get; set; }
    /// <summary>
    /// When true, the description marks the package as rechargeable only once. Enforcing that is
    /// left to the code that reads this flag.
    /// </summary>
    [DescriptionAttribute("是否只能充值一次")]
    public bool onlyone
    { get; set; }
}

/// <summary>
/// A recharge reward tier: an ingot threshold in amount paired with an array of reward items.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class PayAwardConfig
{
    public PayAwardConfig()
	{
	}

    [DescriptionAttribute("元宝数")]
    public int amount
    { get; set; }
    /// <summary>
    /// Null until set, so a tier with no items must be guarded before it is iterated.
    /// </summary>
    [DescriptionAttribute("奖励物品")]
    public ItemsConfig[] items
    { get; set; }
}


/// <summary>
/// Two astrology crit tiers, each a pair of a probability and an experience bonus ratio.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class StarCritConfig
{
    public StarCritConfig()
	{
	}

    /// <summary>
    /// The units of these probabilities and ratios are not fixed here. The consuming code decides
    /// whether, for example, 500 means 5 percent or 50 percent.
    /// </summary>
    [DescriptionAttribute("占星暴击1点概率")]
    public int CritOnePer
    { get; set; }
    [DescriptionAttribute("占星暴击1点增加经验比例")]
    public int CritOneAdd
    { get; set; }
    [DescriptionAttribute("占星暴击2点概率")]
    public int CritTwoPer
    { get; set; }
    [DescriptionAttribute("占星暴击2点增加经验比例")]
    public int CritTwoAdd
    { get; set; }
}

/// <summary>
/// Per-stat fight-value coefficients for randomly rolled equipment stats. It has the thirteen
/// shared stats plus two all-element entries, fifteen ints in total.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class EquipRandomFightValueConfig
{
    public EquipRandomFightValueConfig()
	{
	}

    [DescriptionAttribute("生命上限")]
    public int max_hp
    { get; set; }
    [DescriptionAttribute("攻击")]
    public int atk
    { get; set; }
    [DescriptionAttribute("防御")]
    public int def
    { get; set; }
    [DescriptionAttribute("命中值")]
    public int hit
    { get; set; }
    [DescriptionAttribute("闪避值")]
    public int dodge
    { get; set; }
    [DescriptionAttribute("暴击值")]
    public int crit
    { get; set; }
    [DescriptionAttribute("免暴值")]
    public int crit_avoid
    { get; set; }
    [DescriptionAttribute("风系攻击")]
    public int wind_atk
    { get; set; }
    [DescriptionAttribute("雷系攻击")]
    public int thunder_atk
    { get; set; }
    [DescriptionAttribute("火系攻击")]
    public int fire_atk
    { get; set; }
    [DescriptionAttribute("风系防御")]
    public int wind_def
    { get; set; }
    [DescriptionAttribute("雷系防御")]
    public int thunder_def
    { get; set; }
    [DescriptionAttribute("火系防御")]
    public int fire_def
    { get; set; }
    /// <summary>
    /// All-element attack and defense get their own coefficients, separate from the three
    /// single-element ones above.
    /// </summary>
    [DescriptionAttribute("全属性攻击")]
    public int all_atk
    { get; set; }
    [DescriptionAttribute("全属性防御")]
    public int all_def
    { get; set; }
}

/// <summary>
/// Maps a costume id to a flat fight-value bonus. An array of these acts as a lookup list, and
/// nothing here prevents duplicate ids.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class AVEquipFightValueConfig
{
    public AVEquipFightValueConfig()
	{
	}

    [DescriptionAttribute("时装id")]
    public int id
    { get; set; }

    [DescriptionAttribute("时装加战斗力")]
    public int fight_value
    { get; set; }
}

/// <summary>
/// Fight-value coefficients for mount training stats, repeating the thirteen-stat layout as another
/// independent type.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class HorseTrainFightValueConfig
{
    public HorseTrainFightValueConfig()
    {
    }

    [DescriptionAttribute("生命上限")]
    public int max_hp
    { get; set; }
    [DescriptionAttribute("攻击")]
    public int atk
    { get; set; }
    [DescriptionAttribute("防御")]
    public int def
    { get; set; }
    [DescriptionAttribute("命中值")]
    public int hit
    { get; set; }
    [DescriptionAttribute("闪避值")]
    public int dodge
    { get; set; }
    [DescriptionAttribute("暴击值")]
    public int crit
    { get; set; }
    [DescriptionAttribute("免暴值")]
    public int crit_avoid
    { get; set; }
    [DescriptionAttribute("风系攻击")]
    public int wind_atk
    { get; set; }
    [DescriptionAttribute("雷系攻击")]
    public int thunder_atk
    { get; set; }
    [DescriptionAttribute("火系攻击")]
    public int fire_atk
    { get; set; }
    [DescriptionAttribute("风系防御")]
    public int wind_def
    { get; set; }
    [DescriptionAttribute("雷系防御")]
    public int thunder_def
    { get; set; }
    [DescriptionAttribute("火系防御")]
    public int fire_def
    { get; set; }
}

/// <summary>
/// Pairs an item id with a fight-value coefficient for that medicine item. A list of these is
/// looked up by item_id.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class PreciousMedicinesFightValue
{
    public PreciousMedicinesFightValue()
    {
    }

    [DescriptionAttribute("对应物品id")]
    public int item_id
    { get; set; }

    [DescriptionAttribute("丹药战斗力系数")]
    public int fightvalue_param
    { get; set; }
}

/// <summary>
/// Holds one fight-value coefficient per layer in a single int array.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class SpirtualPulseFightValue
{
    public SpirtualPulseFightValue()
    {
    }

    /// <summary>
    /// The description says each layer has its own coefficient, so the array index is the layer. A
    /// layer past the array's end has no value here.
    /// </summary>
    [DescriptionAttribute("每层的战斗力系数")]
    public int[] spirtualpulse_level
    { get; set; }
}

/// <summary>
/// Pairs a skill_id with a fight-value coefficient, in the same lookup-entry shape as the medicine
/// entries above.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class ToySkillFightValue
{
    public ToySkillFightValue()
    {
    }

    [DescriptionAttribute("对应基恩那个id")]
    public int skill_id
    { get; set; }

    [DescriptionAttribute("战斗力系数")]
    public int fightvalue_param
    { get; set; }
}
