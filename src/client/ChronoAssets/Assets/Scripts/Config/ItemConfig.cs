/*
 * Holds one item's configuration, read from a table row by LoadReference and then queried by
 * client code. Scalar columns are parsed by name, and the structured columns are decoded from XML
 * into typed arrays. Instance members classify the item by its IK1/IK2/IK3 kind codes and check
 * level, occupation, map and location against the loaded UseCondition entries. Static helpers map
 * quality to colors and text tags and read forging and soul cost rows from Global.misc_mgr,
 * indexed by an equipment's star count. They also fill description placeholders from DirectEffect
 * and buff references, and build the sorted list of composable equipment from Global.item_mgr.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using System.Collections;

/// <summary>
/// One instance per item row; every public field is filled by LoadReference, so values read before
/// it runs are only the field initializers.
/// </summary>
public class ItemReference : PropDefine
{
    [Editor("ID,40")]
    public Int16 ID = new Int16();
    [Editor("物品名字,80")]
    public String Name;
    [Editor("版本,40")]
    public Int16 Version = new Int16();
    [Editor("版本类型,60", "EditionType")]
    public Int16 EditionType = new Int16();
    [Editor("职业,70", "RoleOccupation")]
    public Int16 occupation = new Int16();
    [Editor("使用等级,30")]
    public Int16 level = new Int16();
    [Editor("使用等级上限,60")]
    public Int16 MaxUselevel = new Int16();
    [Editor("道具等级,30")]
    public Int16 ItemLevel = new Int16();
    [Editor("堆叠数量,60")]
    public Int32 Count = new Int32();
    [Editor("使用|可使用,90")]
    public Boolean CanUse = new Boolean();
    [Editor("使用|战斗中无法使用,100")]
    public Boolean CanNotUseInFight = new Boolean();
    [Editor("使用|只作用于自己,90")]
    public Boolean OnlySelf = new Boolean();
    [Editor("使用|目标类型,80", "EffectTargetType")]
    public Int16 TargetType = new Int16();
    [Editor("使用|施放时间,60")]
    public Int16 CastTime = new Int16();
    [Editor("使用|距离,40")]
    public Int16 Distance = new Int16();
    [Editor("使用|不扣除,60")]
    public Boolean NotRemove = new Boolean();
    [Editor("使用|必要NPC,60", "Role")]
    public Int16 NeedNPC = new Int16();
    [Editor("使用|扩展条件（且）,80")]
    public ItemUseConditionConfig[] UseCondition;
    [Editor("使用|扩展条件（或）, 80")]
    public ItemUseConditionConfig[] UseConditionOr;
    [Editor("装备变身外观(套装效果),60")]
    public Int32 EquipAppearID = new Int32();
    [Editor("品质,80", "ItemQuality")]
    public Int16 Quality = new Int16();
    [Editor("物品IK1,80", "ItemKind1")]
    public Int16 IK1 = new Int16();
    [Editor("物品IK2,80", "ItemKind2")]
    public Int16 IK2 = new Int16();
    [Editor("物品IK3,80", "ItemKind3")]
    public Int16 IK3 = new Int16();
    [Editor("属性配置,80")]
    public Int32 Attribute = new Int32();
    [Editor("适用装备位置,80")]
    public Int32 FitPart = new Int32();
    [Editor("是否允许快速购买,60")]
    public Boolean ForbiddenQuickBuy = new Boolean();
    [Editor("快速购买价格(元宝),60")]
    public Int32 QuickBuyPrice = new Int32();
    [Editor("快速购买需要vip等级,60")]
    public Int32 needVipLevel = new Int32();
    [Editor("回购价格,60")]
    public Int32 SellPrice = new Int32();
    [Editor("过期时间,60")]
    public Int32 EndTime = new Int32();
	[Editor("套装ID,60")]
	public Int16 SuitID = new Int16();
    
    //装备升星上限
    [Editor("装备升星上限,60")]
    public Int16 MaxStar = new Int16();
    [Editor("装备升星顶级转生,60")]
	public Int16 ConvertEquipId = new Int16();
    [Editor("装备转生消耗,80")]
    public EquipConvertCostConf[] EquipConvertCost;
    [Editor("装备转生铜钱消耗,80")]
    public Int32 EquipConvertMoneyCost = new Int32();
    //装备转生概率
    [Editor("装备转生概率,80")]
    public Int32 EquipConvertPer = new Int32();
    //装备点
    [Editor("装备属性和强化(固定),80")]
    public EquipHoldEffectConfig[] HoldEffect;
    //装备加成
    [Editor("装备属性(品质),80")]
    public QualityEffectConfig[] QualityEffect;

    //装备被动技能
    [Editor("装备被动技能参数,80")]
    public ItemDirectEffectConfig[] DirectEffect;

    [Editor("装备被动技能描述, 80")]
    public string DriectEffectComment;

    //装备随机属性
    [Editor("装备属性(随机),80")]
    public Int16 RandomEffectBaseValue = new Int16();

    //套装合成目标
    [Editor("装备合成套装目标,60")]
	public Int16 ComposeEquipId = new Int16();
    [Editor("装备转生消耗,80")]
    public EquipConvertCostConf[] ComposeEquipCost;

    

    //道具功能参数  且
    [Editor("使用效果（且）,80")]
    public FunItemConf[] ItemFunParam;

    //道具随机功能参数 或
    [Editor("使用效果（或）,80")]
    public FunItemConf[] ItemFunParamRandom;

    //道具随机参数 掉落参数
    [Editor("抽奖物品,80")]
    public DropTableConfig[] DropItem;

    //使用次数奖励
    [Editor("使用次数奖励,80")]
    public UseCountRewardConf[] UseCountReward;

    //使用限制
    [Editor("每天使用次数限制,80")]
    public int DayUseCountMax;

    [Editor("图标|图标路径,100")]
    public String IconFile;
    [Editor("资源路径,150")]
    public String Resource;
    [Editor("说明,300")]
    public String Comment;
    [Editor("注释,300")]
    public String ItemComment;

    /// <summary>
    /// The kind predicates below compare the numeric IK1/IK2/IK3 codes from the row with enum
    /// values cast to int, so they depend on those enum numbers matching the table data.
    /// </summary>
    public bool isQuestItem
    {
        get { return IK2 == (int)ItemKey2.任务物品; }
    }

    public bool isEquip
    {
        get { return IK1 == (int)ItemKey1.装备; }
    }

    public bool isSoulToken
    {
        get { return (IK3 == (int)ItemKey3.变身卡); }
    }

    /// <summary>
    /// Bitwise test against the Attribute column: with Attribute 5 (binary 101), flag 4 gives true
    /// and flag 2 gives false; any bit in common is enough.
    /// </summary>
    public bool HasFlag(int flag_type)
    {
        return (Attribute & flag_type) != 0;
    }

    public bool isWeapon
    {
        get { return isEquip && (int)ItemKey1.武器 == IK2 && (int)ItemKey2.剑 == IK3; }
    }

    public bool isArmor
    {
        get { return isEquip && (int)ItemKey1.盔甲 == IK2; }
    }

    //神器石
    public bool isGodWeaponSton
    {
        get { return isEquip && (int)ItemKey2.寄魂武器 == IK2 && (int)ItemKey3.神秘宝石 == IK3; }
    }
    
    public bool isSpiritualMedecine
    {
        get { return (int)ItemKey3.灵药 == IK3; }
    }

    public bool isToyPiece
    {
        get { return (int)ItemKey3.玩具配件 == IK3; }
    }

    public bool isToySkillBook
    {
        get { return (int)ItemKey3.玩具技能书 == IK3; }
    }

    public bool isSoulEquip
    {
        get { return (int)ItemKey2.魂器 == IK2; }
    }

    /// <summary>
    /// A MaxUselevel of zero or less means no upper cap: with level 10 and cap 0, any player level
    /// from 10 up passes; with cap 15, a player at 20 fails.
    /// </summary>
    public bool MeetLevel(int level)
    {
        return level >= this.level && (MaxUselevel <= 0 || level <= MaxUselevel);
    }

    /// <summary>
    /// Exact match only; unlike GetEquipCanComposeList, this does not treat occupation 100 as
    /// matching every occupation.
    /// </summary>
    public bool MeetOccupation(int occ)
    {
        return this.occupation == occ;
    }

    /// <summary>
    /// Only the first UseCondition entry whose cond is Process_Condition.范围 decides: p1 must equal
    /// the map ref id and (x, z) must be within distance of p2..p4 per
    /// XYClientCommon.WithinDistance. Later range entries are never checked, and no range entry (or
    /// a null array) means true.
    /// </summary>
    public bool MeetLocation(int maprefid, float x, float z)
    {
        if (UseCondition != null)
        {
            for (int i = 0; i < UseCondition.Length; i++)
            {
                if (UseCondition[i].cond == (int)Process_Condition.范围)
                {
                    ItemUseConditionConfig cond = UseCondition[i];
                    return maprefid == cond.p1 && XYClientCommon.WithinDistance(x, z, cond.p2, cond.p3, cond.p4);
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Same pattern as MeetLocation: the first Process_Condition.地图 entry alone decides by
    /// comparing its p1 with mt, and an item without such an entry passes any map.
    /// </summary>
    public bool MeetMap(int mt)
    {
        if (UseCondition != null)
        {
            for (int i = 0; i < UseCondition.Length; i++)
            {
                if (UseCondition[i].cond == (int)Process_Condition.地图)
                {
                    return UseCondition[i].p1 == mt;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// These three target checks return false for every item regardless of TargetType or OnlySelf.
    /// </summary>
    public bool UseOnEnemy()
    {
        return false;
    }

    public bool UseOnFriend()
    {
        return false;
    }

    public bool UseOnTeamMember()
    {
        return false;

    }

    /// <summary>
    /// Count is the stack size, so a Count of 1 (or 0) makes the item non-stackable.
    /// </summary>
    public bool CanAdd()
    {
        return Count > 1;
    }

    /// <summary>
    /// Only items whose IK3 is ItemKey3.神秘礼包 and that have ItemFunParam entries produce contents.
    /// Each Item_Func_Type.Present entry becomes one ClientItem with p1 as ref id and p2 as count.
    /// </summary>
    public ClientItem[] GetPresent()
    {
        if (IK3 == (int)(ItemKey3.神秘礼包) && ItemFunParam != null)
        {
            List<ClientItem> lstItem = new List<ClientItem>();
            foreach (FunItemConf fp in ItemFunParam)
            {
                if (fp.FuncID == (int)Item_Func_Type.Present)
                {
                    ClientItem item = new ClientItem();
                    // The casts to Int16 wrap in an unchecked context, so p1 or p2 above 32767
                    // would yield a negative id or count.
                    item.refid = (Int16)fp.p1;
                    // The reference is resolved now through the shared item manager, so the item
                    // table must already be loaded when this runs.
                    item.reference = Global.item_mgr.GetReference(item.refid);
                    item.count = (Int16)fp.p2;
                    lstItem.Add(item);
                }
            }
            // Callers get null, not an empty array, both for non-gift items and for gifts with no
            // Present entries.
            if (lstItem.Count > 0)
                return lstItem.ToArray();
        }
        return null;
    }

    /// <summary>
    /// Returns localized color-name text for quality 0..5; any other value, including negatives,
    /// keeps the white text set before the switch.
    /// </summary>
    public static string GetColorDisplayByQuality(int quality)
    {
        string colorStr = ErrorCodes.GetText(ErrorCodes.COMMON_COLOR_WHITE);
        switch (quality)
        {
            case 0:
                colorStr = ErrorCodes.GetText(ErrorCodes.COMMON_COLOR_WHITE);
                break;
            case 1:
                colorStr = ErrorCodes.GetText(ErrorCodes.COMMON_COLOR_GREEN);
                break;
            case 2:
                colorStr = ErrorCodes.GetText(ErrorCodes.COMMON_COLOR_BLUE);
                break;
            case 3:
                colorStr = ErrorCodes.GetText(ErrorCodes.COMMON_COLOR_PURPLE);
                break;
            case 4:
                colorStr = ErrorCodes.GetText(ErrorCodes.COMMON_COLOR_ORANGE);
                break;
            case 5:
                colorStr = ErrorCodes.GetText(ErrorCodes.COMMON_COLOR_AUREATE);
                break;
        }
        return colorStr;
    }

    /// <summary>
    /// Searches ItemFunParam only; functions listed solely in ItemFunParamRandom are not found.
    /// </summary>
    public bool HasItemFunc(int func_type)
    {
        FunItemConf[] conf = ItemFunParam;
        if (conf == null)
            return false;

        for (int len = conf.Length, i = 0; i < len; i++)
        {
            if (conf[i].FuncID == func_type)
            {
                return true;
            }
        }

        return false;
    }

    /*物品品质类型*/
    public static Color GetColorByQuality(int quality)
    {
        Color color = Color.white;
        switch (quality)
        {
            case 0:
                color = Color.white;
                break;
            case 1:
                color = new Color(46.0f / 255.0f, 217.0f / 255.0f, 94.0f / 255.0f);
                break;
            case 2:
                color = new Color(0.0f, 144.0f / 255.0f, 1.0f);
                break;
            case 3:
                color = new Color(210.0f / 255.0f, 0.0f, 1.0f);
                break;
            case 4:
                color = new Color(1.0f, 130.0f / 255.0f, 0.0f);
                break;
            case 5:
                color = new Color(1.0f, 204.0f / 255.0f, 1.0f / 255.0f);
                break;
        }

        return color;
    }

    public static Color GetGreyColor()
    {
        return new Color(164.0f / 255, 164.0f / 255, 164.0f / 255);
    }

    public static Color GetDeepYellow()
    {
        // Dividing 255.0f and 150.0f by 255 yields 1.0 and about 0.588, the same color as the
        // "[FF9600]" tag from GetDeepYellowStr.
        return new Color(255.0f / 255, 150.0f / 255, 0);
    }

    public static string GetDeepYellowStr()
    {
        return "[FF9600]";
    }

    /// <summary>
    /// The quality tag is prepended to the localized SYSTEM_GET_ITEM text, which is then used as
    /// the format string with equipname filling its {0}. An unknown quality adds no tag, leaving
    /// the text uncolored.
    /// </summary>
    public static string GetColorByQulity(int quality, string equipname)
    {
        string qualityName = string.Format(GetColorStrByQulity(quality) + ErrorCodes.GetText(ErrorCodes.SYSTEM_GET_ITEM), equipname);
        return qualityName;
    }

    /// <summary>
    /// Identical to GetColorByQulity except that "[-]" is appended after the formatted text.
    /// </summary>
    public static string GetColorByQulityEn(int quality, string equipname)
    {
        string qualityName = string.Format(GetColorStrByQulity(quality) + ErrorCodes.GetText(ErrorCodes.SYSTEM_GET_ITEM) + "[-]", equipname);
        return qualityName;
    }

    /// <summary>
    /// Returns an empty string for quality outside 0..5, so callers concatenating the result get
    /// untagged text rather than an error.
    /// </summary>
    public static string GetColorStrByQulity(int quality)
    {
        string qualityStr = string.Empty;
        switch (quality)
        {
            case 0:
                qualityStr = "[ffffff]";
                break;
            case 1:
                qualityStr = "[2ed95e]";
                break;
            case 2:
                qualityStr = "[0090ff]";
                break;
            case 3:
                qualityStr = "[d200ff]";
                break;
            case 4:
                qualityStr = "[ff8200]";
                break;
            case 5:
                qualityStr = "[ffcc01]";
                break;
        }
        return qualityStr;
    }

    //获取该级次的装备，强化花费的物品价格和数量
    public static int GetEquipEnchanceAmountCost(int stars)
    {
        MiscReference random = Global.misc_mgr.GetMiscReference((int)Misc_ID.锻造);
        if (stars >= random.misc_conf.Length || stars < 0)
        {
            return 0;
        }else{
            return random.misc_conf[stars].p3;
        }
    }

    //获取该级次的装备，强化花费的铜钱
    public static int GetEquipEnchanceMoneyCost(ClientItem equip)
    {
        MiscReference random = Global.misc_mgr.GetMiscReference((int)Misc_ID.锻造);
        if (equip.stars >= random.misc_conf.Length || equip.stars < 0)
        {
            return 0;
        }else{
            return random.misc_conf[equip.stars].p2;
        }
    }


    /// <summary>
    /// On success returns the item id from p4 and count from p5 of the forging row for the current
    /// stars. Out of range, both outputs are set to 1 and false is returned, so callers must check
    /// the result before using them.
    /// </summary>
    public static bool GetMiscReferenceForEquipLeveUpCost(ClientItem equip,out int itemRefId , out int costCount   )
    {
        MiscReference random = Global.misc_mgr.GetMiscReference((int)Misc_ID.锻造);
        if (equip.stars >= random.misc_conf.Length || equip.stars < 0)
        {
            itemRefId = 1;
            costCount = 1;
            return false;
        }else{
            itemRefId = random.misc_conf[equip.stars].p4;
            costCount = random.misc_conf[equip.stars].p5;
            return true;
        }
    }
    
    /// <summary>
    /// Returns the p6 value of the forging row for the current stars; perValue is 0 and the result
    /// false when stars has no row.
    /// </summary>
    public static bool GetMiscReferenceForEquipLeveUpPer(ClientItem equip, out int perValue)
    {
        MiscReference random = Global.misc_mgr.GetMiscReference((int)Misc_ID.锻造);
        if (equip.stars >= random.misc_conf.Length || equip.stars < 0)
        {
            perValue = 0;
            return false;
        }
        else
        {
            perValue = random.misc_conf[equip.stars].p6;
            return true;
        }
    }
    

    /// <summary>
    /// level is used directly as an index into DirectEffect, so it must be within
    /// 0..DirectEffect.Length-1 and DirectEffect must be loaded. The stored comment is copied to a
    /// local before placeholders in it are substituted.
    /// </summary>
    public string GetSkillEffectDisc(int level)
    {
        string text = this.DriectEffectComment;
        FixedDescript(ref text, this.DirectEffect[level]);
        return text;
    }

    #region 处理提示处理(根据配置文件)
    public static void FixedDescript(ref string text, ItemDirectEffectConfig Refer)
    {
        ForEachParams(ref text, Refer, GetfixedText);
    }

    /// <summary>
    /// Placeholders have the form {name:format}, both parts word characters. For "Heal
    /// {effectp1:v}" the callback gets "{effectp1:v}", "effectp1" and "v".
    /// </summary>
    private static void ForEachParams(ref string text, ItemDirectEffectConfig Ref, ParamCallBacks callBack)
    {
        Regex ParamRegex = new Regex(@"\{(\w+):(\w+)\}");
        // Matches come from the string as it was when scanning began, because a Match keeps its
        // own input, so replacements made by the callback do not disturb the iteration.
        for (Match m = ParamRegex.Match(text); m.Success; m = m.NextMatch())
            callBack(m.Groups[0].Value, m.Groups[1].Value, m.Groups[2].Value, Ref, ref text);
    }

    public delegate void ParamCallBack(string fullParam, string sub1, string sub2);
    /// <summary>
    /// text is passed by ref so the callback can rewrite the description in place; GetfixedText
    /// matches this signature.
    /// </summary>
    public delegate void ParamCallBacks(string fullParam, string sub1, string sub2, ItemDirectEffectConfig Ref, ref string text);

    /// <summary>
    /// If the parameter resolves to an integer string it is passed with the format part to
    /// Tips.FormatValue; otherwise the raw text is inserted. Replace swaps every occurrence of the
    /// same placeholder at once.
    /// </summary>
    public static void GetfixedText(string v1, string v2, string v3, ItemDirectEffectConfig Ref, ref string text)
    {
        string p = GetParam(Ref, v2);
        // An unknown or unresolved parameter name yields an empty string, and the placeholder is
        // then left in the text unchanged.
        if (p != string.Empty)
        {
            int n;
            string res = int.TryParse(p, out n) ? Tips.FormatValue(n, v3) : p;
            text = text.Replace(v1, res);
        }

    }

    /// <summary>
    /// Maps a placeholder name to a value from the direct-effect config. The ep1_buff_* names look
    /// up the buff given by cfg.p1 and index its effect arrays with cfg.p2, so p2 must be a valid
    /// index into whichever array is used.
    /// </summary>
    private static string GetParam(ItemDirectEffectConfig cfg, string param)
    {
        switch (param)
        {
            case "effectp1":
                return cfg.p1.ToString();
            case "effectp2":
                return cfg.p2.ToString();
            case "effectp3":
                return cfg.p3.ToString();
            case "ep1_buff_time":
                BuffReference ief = Global.buff_r_mgr.GetReference(cfg.p1);
                if (ief != null)
                {
                    // ProcessType 0 selects the HoldEF array and any other value selects DirectEF;
                    // the rate and tick cases below only answer for the DirectEF case.
                    if (ief.ProcessType == 0)
                        return ief.HoldEF[cfg.p2].time.ToString();
                    else
                        return ief.DirectEF[cfg.p2].time.ToString();
                }
                break;
            case "ep1_buff_p1":
                ief = Global.buff_r_mgr.GetReference(cfg.p1);
                if (ief != null)
                {
                    if (ief.ProcessType == 0)
                        return System.Math.Abs(ief.HoldEF[cfg.p2].p1).ToString();

                    // When that direct effect's effect code is 8 or more, its p1 is taken as
                    // another buff id, and that buff's HoldEF at the same cfg.p2 index supplies
                    // the value.
                    if (ief.DirectEF[cfg.p2].effect >= 8)
                    {
                        ief = Global.buff_r_mgr.GetReference(ief.DirectEF[cfg.p2].p1);
                        return System.Math.Abs(ief.HoldEF[cfg.p2].p1).ToString();
                    }

                    return System.Math.Abs(ief.DirectEF[cfg.p2].p1).ToString();

                }
                break;
            // "level" is recognized but falls through to an empty result, so a {level:...}
            // placeholder stays as written.
            case "level":
                break;
            case "buff1":
                // The buff1 and buff2 names both resolve the buff from cfg.p1 without a null
                // check, so a missing buff id throws here.
                return Global.buff_r_mgr.GetReference(cfg.p1).Name;
            case "buff1level":
                return cfg.p2.ToString();
            case "buff1rate":
                return cfg.p3.ToString();
            case "buff2":
                return Global.buff_r_mgr.GetReference(cfg.p1).Name;
            case "buff2level":
                return cfg.p2.ToString();
            case "buff2rate":
                return cfg.p3.ToString();
            case "ep1_buff_rate":
                {
                    BuffReference brer = Global.buff_r_mgr.GetReference(cfg.p1);
                    if (brer != null)
                    {
                        if (brer.ProcessType != 0)
                            return brer.DirectEF[cfg.p2].rate.ToString();

                    }
                    break;
                }
            case "ep1_buff_tick":
                {
                    BuffReference brer = Global.buff_r_mgr.GetReference(cfg.p1);
                    if (brer != null)
                    {
                        if (brer.ProcessType != 0)
                            return brer.DirectEF[cfg.p2].tick.ToString();

                    }
                    break;
                }
        }
        return string.Empty;
    }

    #endregion

    #region 装备转生
    /// <summary>
    /// Builds up to two rewards: one from the quality-indexed table row and one from the
    /// star-indexed row. Each is added only when its index is below that table's length, so the
    /// list can hold zero, one or two entries.
    /// </summary>
    public static List<ItemCheck> GetRecastEquipReward(ClientItem item)
    {
        List<ItemCheck> getlist = new List<ItemCheck>();

        EquipRecastGet[] qualityCost = Global.config.equip_recast_get.GetByQuality;
        if (item.quality < qualityCost.Length)
        {
            // ItemCheck is assigned field by field into an uninitialized local, so both fields
            // must be set before it is added.
            ItemCheck check;
            check.itemRef = qualityCost[item.quality].ItemCostID;
            check.itemCnt = qualityCost[item.quality].ItemCostCount;
            getlist.Add(check);
        }

        EquipRecastGet[] enchanceCost = Global.config.equip_recast_get.GetByEnchance;
        if (item.stars < enchanceCost.Length)
        {
            ItemCheck check;
            check.itemRef = enchanceCost[item.stars].ItemCostID;
            check.itemCnt = enchanceCost[item.stars].ItemCostCount;
            getlist.Add(check);
        }

        return getlist;
    }

    #endregion

    #region 装备合成
    /// <summary>
    /// Returns a fixed string for 1..7; with encode true, 2 returns an alternate form. Every other
    /// number, including 0 and 8, returns the same string as 1.
    /// </summary>
    public static string IntToChineseParse(int num,bool encode = false)
    {
        switch (num)
        {
            case 1:
                return "一";
            case 2:
                return encode==true?"双":"二";
            case 3:
                return "三";
            case 4:
                return "四";
            case 5:
                return "五";
            case 6:
                return "六";
            case 7:
                return "七";
            default:
                return "一";
        }
    }

    /// <summary>
    /// Orders by SuitID descending: SuitID 3 sorts before SuitID 1, and equal ids compare as 0.
    /// </summary>
    class ItemComposeComparer : IComparer<ItemReference>
    {
        public int Compare(ItemReference x, ItemReference y)
        {
            if (x.SuitID < y.SuitID)
            {
                return 1;
            }
            if (x.SuitID > y.SuitID)
            {
                return -1;
            }
            return 0;
        }
    }

    /// <summary>
    /// Returns null when there is no main player. Otherwise it collects items that have a
    /// ComposeEquipId above 0 and whose occupation is 100 or equals the player's occupation.
    /// </summary>
    public static List<ItemReference> GetEquipCanComposeList()
    {
        if (MainPlayer.Instance == null)
        {
            return null;
        }

        List<ItemReference> EquipsCanComposeList = new List<ItemReference>();
        Global.item_mgr.ForEach((ItemReference itemRef) =>
        {
            if (itemRef != null)
            {
                if (itemRef.occupation == 100 || MainPlayer.Instance.Occupation == itemRef.occupation)
                {
                    if (itemRef.ComposeEquipId > 0)
                        EquipsCanComposeList.Add(itemRef);
                }
            }
        });

        // List.Sort is not stable, so items sharing a SuitID may come out in any relative order.
        EquipsCanComposeList.Sort(new ItemComposeComparer());

        return EquipsCanComposeList;
    }

    #endregion

    #region 魂器处理
    /// <summary>
    /// Same contract as GetMiscReferenceForEquipLeveUpCost, but reads the Misc_ID.魂器 table: p4/p5
    /// for the current stars, or 1/1 with false when out of range.
    /// </summary>
    public static bool GetMiscReferenceForSoulLeveUpCost(ClientItem equip, out int itemRefId, out int costCount)
    {
        MiscReference random = Global.misc_mgr.GetMiscReference((int)Misc_ID.魂器);
        if (equip.stars >= random.misc_conf.Length || equip.stars < 0)
        {
            itemRefId = 1;
            costCount = 1;
            return false;
        }
        else
        {
            itemRefId = random.misc_conf[equip.stars].p4;
            costCount = random.misc_conf[equip.stars].p5;
            return true;
        }
    }

    /// <summary>
    /// Reads only UseCondition[0], which must exist. Index 0..3 reports whether p1..p4 respectively
    /// is non-zero, and any other index returns false.
    /// </summary>
    public bool CheckSoulStoneCondition(int index)
    {
        bool r = false;
        switch (index)
        {
            case 0:
                r = !(this.UseCondition[0].p1 == 0);
                break;
            case 1:
                r = !(this.UseCondition[0].p2 == 0);
                break;
            case 2:
                r = !(this.UseCondition[0].p3 == 0);
                break;
            case 3:
                r = !(this.UseCondition[0].p4 == 0);
                break;
            default:
                break;
        }
        return r;
    }

    /// <summary>
    /// Lists up to three id/count pairs from the Misc_ID.魂器 row for the current stars: (p8, p9),
    /// (p10, p11) and (p12, p13). Each becomes one line: a newline, spaces, the item name, "X" and
    /// the count.
    /// </summary>
    public static string GetMiscReferenceForSoulInsert(ClientItem equip)
    {

        MiscReference random = Global.misc_mgr.GetMiscReference((int)Misc_ID.魂器);
        if (equip.stars >= random.misc_conf.Length || equip.stars < 0)
        {
            return string.Empty;
        }
        else
        {
            string ret = string.Empty;
            ItemReference rre;

            int soulItemid = random.misc_conf[equip.stars].p8;
            int totalNum = random.misc_conf[equip.stars].p9;
            // Id zero marks an unused slot, and ids with no item reference are skipped silently,
            // so the result can be empty.
            if (soulItemid != 0)
            {
                rre = Global.item_mgr.GetReference(soulItemid);
                if (rre != null)
                {
                    ret += "\n      ";
                    ret += rre.Name;
                    ret += "X";
                    ret += totalNum.ToString();
                }
            }
            soulItemid = random.misc_conf[equip.stars].p10;
            totalNum = random.misc_conf[equip.stars].p11;
            if (soulItemid != 0)
            {
                rre = Global.item_mgr.GetReference(soulItemid);
                if (rre != null)
                {
                    ret += "\n      ";
                    ret += rre.Name;
                    ret += "X";
                    ret += totalNum.ToString();
                }
            }
            // p12 and p13 are strings parsed with int.Parse, which throws on empty or non-numeric
            // text, unlike the integer columns above.
            soulItemid = int.Parse(random.misc_conf[equip.stars].p12);
            totalNum = int.Parse(random.misc_conf[equip.stars].p13);
            if (soulItemid != 0)
            {
                rre = Global.item_mgr.GetReference(soulItemid);
                if (rre != null)
                {
                    ret += "\n      ";
                    ret += rre.Name;
                    ret += "X";
                    ret += totalNum.ToString();
                }
            }

            return ret;
        }

    }

    #endregion

    /// <summary>
    /// Fills the fields from one row by column name. Int16/Int32.TryParse sets the field to 0 when
    /// a cell is missing or not a number, and the booleans are true only for the exact text "1".
    /// </summary>
    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // ID is parsed first so that every rethrown exception below can name the failing row.
        Int16.TryParse(resource_reader.GetValueByCol("ID"), out ID);
        Name = resource_reader.GetValueByCol("Name");
        Int16.TryParse(resource_reader.GetValueByCol("EditionType"), out this.EditionType);
        Int16.TryParse(resource_reader.GetValueByCol("occupation"), out occupation);
        Int16.TryParse(resource_reader.GetValueByCol("level"), out level);
        Int16.TryParse(resource_reader.GetValueByCol("MaxUselevel"), out MaxUselevel);
        Int16.TryParse(resource_reader.GetValueByCol("ItemLevel"), out ItemLevel);
        Int32.TryParse(resource_reader.GetValueByCol("Count"), out Count);
        CanUse = resource_reader.GetValueByCol("CanUse") == "1" ? true : false;
        CanNotUseInFight = resource_reader.GetValueByCol("CanNotUseInFight") == "1" ? true : false;
        OnlySelf = resource_reader.GetValueByCol("OnlySelf") == "1" ? true : false;
        Int16.TryParse(resource_reader.GetValueByCol("TargetType"), out TargetType);
        Int16.TryParse(resource_reader.GetValueByCol("CastTime"), out CastTime);
        Int16.TryParse(resource_reader.GetValueByCol("Distance"), out Distance);
        NotRemove = resource_reader.GetValueByCol("NotRemove") == "1" ? true : false;
        Int16.TryParse(resource_reader.GetValueByCol("NeedNPC"), out NeedNPC);
        try
        {
            // Each structured column is decoded the same way: the array type is resolved by name,
            // the cell's XML is turned into an Array, and the result is cast to the field type.
            // Any failure is rethrown with "ID:<id>" prepended to the original exception text.
            Type UseConditionType = StructListToXML.GetStructListType("ItemUseConditionConfig[]");
            string UseConditionStr = resource_reader.GetValueByCol("UseCondition");
            Array Arr = StructListToXML.XMLToArray(UseConditionStr, UseConditionType);
            UseCondition = (ItemUseConditionConfig[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }
        try
        {
            Type UseConditionOrType = StructListToXML.GetStructListType("ItemUseConditionConfig[]");
            string UseConditionOrStr = resource_reader.GetValueByCol("UseConditionOr");
            Array Arr = StructListToXML.XMLToArray(UseConditionOrStr, UseConditionOrType);
            UseConditionOr = (ItemUseConditionConfig[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        Int32.TryParse(resource_reader.GetValueByCol("EquipAppearID"), out EquipAppearID);
        Int16.TryParse(resource_reader.GetValueByCol("Quality"), out Quality);
        Int16.TryParse(resource_reader.GetValueByCol("IK1"), out IK1);
        Int16.TryParse(resource_reader.GetValueByCol("IK2"), out IK2);
        Int16.TryParse(resource_reader.GetValueByCol("IK3"), out IK3);
        Int32.TryParse(resource_reader.GetValueByCol("Attribute"), out Attribute);
        Int32.TryParse(resource_reader.GetValueByCol("FitPart"), out FitPart);
        ForbiddenQuickBuy = resource_reader.GetValueByCol("ForbiddenQuickBuy") == "1" ? true : false;
        Int32.TryParse(resource_reader.GetValueByCol("QuickBuyPrice"), out QuickBuyPrice);
        Int32.TryParse(resource_reader.GetValueByCol("needVipLevel"), out needVipLevel);
        Int32.TryParse(resource_reader.GetValueByCol("SellPrice"), out SellPrice);
        Int32.TryParse(resource_reader.GetValueByCol("EndTime"), out EndTime);
        Int16.TryParse(resource_reader.GetValueByCol("SuitID"), out SuitID);

        //装备强化
        Int16.TryParse(resource_reader.GetValueByCol("MaxStar"), out MaxStar);
        Int16.TryParse(resource_reader.GetValueByCol("ConvertEquipId"), out ConvertEquipId);
        try
        {
            Type EquipConvertCostType = StructListToXML.GetStructListType("EquipConvertCostConf[]");
            string EquipConvertCostStr = resource_reader.GetValueByCol("EquipConvertCost");
            Array Arr = StructListToXML.XMLToArray(EquipConvertCostStr, EquipConvertCostType);
            EquipConvertCost = (EquipConvertCostConf[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }
        Int32.TryParse(resource_reader.GetValueByCol("EquipConvertMoneyCost"), out EquipConvertMoneyCost);
        Int32.TryParse(resource_reader.GetValueByCol("EquipConvertPer"), out EquipConvertPer);

        try
        {
            Type HoldEffectType = StructListToXML.GetStructListType("EquipHoldEffectConfig[]");
            string HoldEffectStr = resource_reader.GetValueByCol("HoldEffect");
            Array Arr = StructListToXML.XMLToArray(HoldEffectStr, HoldEffectType);
            this.HoldEffect = (EquipHoldEffectConfig[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }


        try
        {
            Type QualityEffectType = StructListToXML.GetStructListType("QualityEffectConfig[]");
            string QualityEffectStr = resource_reader.GetValueByCol("QualityEffect");
            Array Arr = StructListToXML.XMLToArray(QualityEffectStr, QualityEffectType);
            this.QualityEffect = (QualityEffectConfig[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        try
        {
            Type DirectEffectType = StructListToXML.GetStructListType("ItemDirectEffectConfig[]");
            string DirectEffectStr = resource_reader.GetValueByCol("DirectEffect");
            Array Arr = StructListToXML.XMLToArray(DirectEffectStr, DirectEffectType);
            this.DirectEffect = (ItemDirectEffectConfig[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        DriectEffectComment = resource_reader.GetValueByCol("DriectEffectComment");


        Int16.TryParse(resource_reader.GetValueByCol("RandomEffectBaseValue"), out RandomEffectBaseValue);

        //套装合成
        Int16.TryParse(resource_reader.GetValueByCol("ComposeEquipId"), out ComposeEquipId);

        try
        {
            // The ComposeEquipCost column is decoded with the same EquipConvertCostConf array type
            // as EquipConvertCost.
            Type EnchanceCostType = StructListToXML.GetStructListType("EquipConvertCostConf[]");
            string EnchanceCostStr = resource_reader.GetValueByCol("ComposeEquipCost");
            Array Arr = StructListToXML.XMLToArray(EnchanceCostStr, EnchanceCostType);
            ComposeEquipCost = (EquipConvertCostConf[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        //道具功能
        try
        {
            Type ItemFunParamType = StructListToXML.GetStructListType("FunItemConf[]");
            string ItemFunParamStr = resource_reader.GetValueByCol("ItemFunParam");
            Array Arr = StructListToXML.XMLToArray(ItemFunParamStr, ItemFunParamType);
            this.ItemFunParam = (FunItemConf[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        //效果或道具功能
        try
        {
            // ItemFunParamRandom uses the same FunItemConf array type as ItemFunParam but reads
            // its own column, so each list is decoded independently.
            Type ItemFunParamType = StructListToXML.GetStructListType("FunItemConf[]");
            string ItemFunParamStr = resource_reader.GetValueByCol("ItemFunParamRandom");
            Array Arr = StructListToXML.XMLToArray(ItemFunParamStr, ItemFunParamType);
            this.ItemFunParamRandom = (FunItemConf[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        //掉落物品奖励
        try
        {
            Type DropItemType = StructListToXML.GetStructListType("DropTableConfig[]");
            string DropItemStr = resource_reader.GetValueByCol("DropItem");
            Array Arr = StructListToXML.XMLToArray(DropItemStr, DropItemType);
            DropItem = (DropTableConfig[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        try
        {
            Type UseCountRewardType = StructListToXML.GetStructListType("UseCountRewardConf[]");
            string UseCountRewardStr = resource_reader.GetValueByCol("UseCountReward");
            Array Arr = StructListToXML.XMLToArray(UseCountRewardStr, UseCountRewardType);
            this.UseCountReward = (UseCountRewardConf[])Arr;
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("ID:{0} {1} ", this.ID, ex.ToString()));
        }

        // A missing or non-numeric DayUseCountMax becomes 0 through TryParse.
        Int32.TryParse(resource_reader.GetValueByCol("DayUseCountMax"), out DayUseCountMax);



        // The text columns are copied as returned by the reader, with no parsing or trimming.
        IconFile = resource_reader.GetValueByCol("IconFile");
        Resource = resource_reader.GetValueByCol("Resource");
        Comment = resource_reader.GetValueByCol("Comment");
        ItemComment = resource_reader.GetValueByCol("ItemComment");
    }
}
