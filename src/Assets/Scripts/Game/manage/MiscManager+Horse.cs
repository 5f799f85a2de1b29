/*
 * Turns horse configuration tables into stat bundles and into cost or display values. Stat bundles
 * come from numbered misc references read through Global.misc_mgr, with rows indexed by level.
 * Costs and display tiers come from sections of Global.config. Failed lookups return null or false
 * and leave the caller's ref arguments unchanged, so callers must check the result before using
 * them.
 */
using ClientDataModel;
using UnityEngine;

public class MiscHorse
{
    /// <summary>
    /// Reads row advanceLevel of misc reference 14 and maps its p1 to p13 fields onto the stats in
    /// order; an out-of-range level returns null.
    /// </summary>
    public static HorseProperty GetAdvanceProperty(int advanceLevel)
    {
        MiscReference miscreference = Global.misc_mgr.GetMiscReference(14);
        if (advanceLevel < 0 || advanceLevel >= miscreference.misc_conf.Length)
        {
            return null;
        }
        MiscConfig config = miscreference.misc_conf[advanceLevel];
        // p12 and p13 are text and go through int.Parse, which throws FormatException if the
        // stored text is not a whole number.
        return new HorseProperty {
            max_hp = config.p1,
            atk = config.p2,
            def = config.p3,
            hit = config.p4,
            dodge = config.p5,
            crit = config.p6,
            crit_avoid = config.p7,
            wind_atk = config.p8,
            thunder_atk = config.p9,
            fire_atk = config.p10,
            wind_def = config.p11,
            thunder_def = int.Parse(config.p12),
            fire_def = int.Parse(config.p13)
        };
    }

    /// <summary>
    /// Scales the base stats of equip kind equipkind by the per-stat multipliers in row
    /// enchenceLevel of misc reference 15. For example, a base atk of 20 with p2 of 3 gives atk 60.
    /// Either index out of range returns null.
    /// </summary>
    public static HorseProperty GetEquipEnchanceProperty(int equipkind, int enchenceLevel)
    {
        if (equipkind < 0 || equipkind >= Global.config.horse_equips.equips.Length)
        {
            return null;
        }
        // Starts from a new property, so each += below is the only contribution to that stat.
        HorseProperty property = new HorseProperty();
        HorseProperty property2 = Global.config.horse_equips.equips[equipkind];
        MiscReference miscreference = Global.misc_mgr.GetMiscReference(15);
        if (enchenceLevel < 0 || enchenceLevel >= miscreference.misc_conf.Length)
        {
            return null;
        }
        MiscConfig config = miscreference.misc_conf[enchenceLevel];
        property.max_hp += property2.max_hp * config.p1;
        property.atk += property2.atk * config.p2;
        property.def += property2.def * config.p3;
        property.hit += property2.hit * config.p4;
        property.dodge += property2.dodge * config.p5;
        property.crit += property2.crit * config.p6;
        property.crit_avoid += property2.crit_avoid * config.p7;
        property.wind_atk += property2.wind_atk * config.p8;
        property.thunder_atk += property2.thunder_atk * config.p9;
        property.fire_atk += property2.fire_atk * config.p10;
        property.wind_def += property2.wind_def * config.p11;
        property.thunder_def += property2.thunder_def * int.Parse(config.p12);
        property.fire_def += property2.fire_def * int.Parse(config.p13);
        return property;
    }

    public static HorseAvatarConf GetAvatar(int avatarId)
    {
        if (avatarId < 0 || avatarId >= Global.config.horse_avatar.horses.Length)
        {
            return null;
        }
        return Global.config.horse_avatar.horses[avatarId];
    }

    /// <summary>
    /// Copies the single-train cost and limits from horse_cost; the free train limit is read from
    /// horse_free_train_times at position playerLevel.
    /// </summary>
    public static bool GetHorseTrainConfig(int playerLevel, ref int item_id, ref int item_count, ref int trainAmount, ref int trainMaxTimes, ref int freeTrainMaxTimes)
    {
        if (Global.config.horse_cost == null)
        {
            return false;
        }
        item_id = Global.config.horse_cost.horse_train_cost_itemid;
        item_count = Global.config.horse_cost.horse_train_cost_itemcount;
        trainAmount = Global.config.horse_cost.horse_train_amount;
        trainMaxTimes = Global.config.horse_cost.horse_train_times;
        freeTrainMaxTimes = Global.config.horse_cost.horse_free_train_times[playerLevel];
        return true;
    }

    /// <summary>
    /// trainMaxTimes reads the same horse_train_times value as GetHorseTrainConfig, so both train
    /// modes share one cap.
    /// </summary>
    public static bool GetManyHorseTrainConfig(ref int trainAmount, ref int trainTimes, ref int trainMaxTimes)
    {
        if (Global.config.horse_cost == null)
        {
            return false;
        }
        trainAmount = Global.config.horse_cost.many_horse_train_amount;
        trainTimes = Global.config.horse_cost.many_horse_train_times;
        trainMaxTimes = Global.config.horse_cost.horse_train_times;
        return true;
    }

    public static bool GetHorseAdvanceConfig(int advanceLevel, ref int costItemId, ref int costItemCount, ref int basePer)
    {
        // Fails when horse_cost is absent or the level is past the item id or item count table.
        if (((Global.config.horse_cost == null) || (advanceLevel >= Global.config.horse_cost.horse_advance_itemid.Length)) || (advanceLevel >= Global.config.horse_cost.horse_advance_itemcount.Length))
        {
            return false;
        }
        costItemId = Global.config.horse_cost.horse_advance_itemid[advanceLevel];
        costItemCount = Global.config.horse_cost.horse_advance_itemcount[advanceLevel];
        basePer = Global.config.horse_cost.horse_advance_base_per[advanceLevel];
        return true;
    }

    public static int GetHorseAdvanceMaxLuckyValue(int advanceLevel)
    {
        if (((Global.config.horse_cost == null) || (advanceLevel >= Global.config.horse_cost.horse_advance_add_lucky_value_max.Length)))
        {
            // Fallback cap of 0x2710 when there is no config or no entry for this level.
            return 0x2710;
        }
        return Global.config.horse_cost.horse_advance_add_lucky_value_max[advanceLevel];
    }

    public static bool GetHorseEquipConfig(int equipLevel, ref int costItemId, ref int costItemCount, ref int costMoney, ref int basePer)
    {
        if ((((Global.config.horse_cost == null) || (equipLevel >= Global.config.horse_cost.horse_equip_itemcount.Length)) || (equipLevel >= Global.config.horse_cost.horse_equip_itemid.Length)) || (equipLevel >= Global.config.horse_cost.horse_equip_money.Length))
        {
            return false;
        }
        costItemId = Global.config.horse_cost.horse_equip_itemid[equipLevel];
        costItemCount = Global.config.horse_cost.horse_equip_itemcount[equipLevel];
        costMoney = Global.config.horse_cost.horse_equip_money[equipLevel];
        basePer = Global.config.horse_cost.horse_equip_base_per[equipLevel];
        return true;
    }

    public static bool GetHorseEquipShowConfig(int equipIndex, int equipLevel, ref string equipName, ref string equipIcon, ref string equipEffect)
    {
        if (Global.config.horse_equip_show == null)
        {
            return false;
        }
        HorseEquipShow[] equipShowArray = null;
        // equipIndex 0 to 3 selects equip1 to equip4; any other index returns false.
        switch (equipIndex)
        {
            case 0:
                equipShowArray = Global.config.horse_equip_show.equip1;
                break;

            case 1:
                equipShowArray = Global.config.horse_equip_show.equip2;
                break;

            case 2:
                equipShowArray = Global.config.horse_equip_show.equip3;
                break;

            case 3:
                equipShowArray = Global.config.horse_equip_show.equip4;
                break;

            default:
                return false;
        }
        // Returns the first tier whose inclusive min-to-max range holds equipLevel, so with tiers
        // 1-10 and 11-20 a level of 15 takes the second. On overlapping ranges the earlier tier
        // wins, and no match returns false.
        for (int i = 0; i < equipShowArray.Length; i++)
        {
            if ((equipLevel <= equipShowArray[i].equip_max_level) && (equipLevel >= equipShowArray[i].equip_min_level))
            {
                equipName = equipShowArray[i].equip_name;
                equipIcon = equipShowArray[i].equip_icon;
                equipEffect = equipShowArray[i].equip_icon_effect;
                return true;
            }
        }
        return false;
    }
}
