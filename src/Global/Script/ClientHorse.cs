/*
 * Holds one horse's client-side state, copied from a native record pointer by ReadFromProto: an
 * advance level, four equipment levels packed into one 32-bit value, and thirteen trained stat
 * bonuses. GetAllProperty builds the total stats in three layers: the advance-level base stats
 * from MiscHorse, then the trained bonuses, then each slot's enhancement stats for the level
 * decoded by GetEquipLevel. ProcessHorseFightValue sums three independent scores, for equipment,
 * advance level and training, each scaled from tables in Global.config. Each config table index is
 * range-checked first, so an out-of-range value yields -1 or 0 instead of throwing.
 */
using UnityEngine;
using static Proto;

public class ClientHorse  {
	/// <summary>
	/// The advance level is used directly as an index into both the avatar table and the
	/// fight-value quality table.
	/// </summary>
	public int AdvanceLevel_;
    /// <summary>
    /// Four one-byte equipment levels, with slot 0 in the highest byte and slot 3 in the lowest.
    /// They are read through GetEquipLevel or through the shifts in ProcessHorseEquipFightValue.
    /// </summary>
    public uint EquipLevel;

    /// <summary>
    /// One trained bonus per stat. IsTrainMax compares each of them with horse_train_max, and both
    /// GetAllProperty and ProcessHorseTrainFightValue read them.
    /// </summary>
    public int train_max_hp;
    public int train_atk;
    public int train_def;
    public int train_hit;
    public int train_dodge;
    public int train_crit;
    public int train_crit_avoid;
    public int train_wind_atk;
    public int train_thunder_atk;
    public int train_fire_atk;
    public int train_wind_def;
    public int train_thunder_def;
    public int train_fire_def;

    public int horseAdvanceLucky;

    public ClientHorse()
    {
        AdvanceLevel_ = 1;
        // Sets each of the four packed bytes to 1, so every slot starts at level 1.
        EquipLevel = 0x01010101;
        horseAdvanceLucky = 0;
    }

    public int horseApprId
    {
        get
        {
            // Returns -1 rather than throwing when the level is outside the avatar table, so
            // callers must treat -1 as no appearance.
            if (AdvanceLevel_ < 0 || AdvanceLevel_ >= Global.config.horse_avatar.horses.Length)
            {
                return -1;
            }
            return Global.config.horse_avatar.horses[AdvanceLevel_].horse_avatar;
        }
    }

    public void ReadFromProto(System.IntPtr obj)
    {
        // Every field is overwritten from the native object, so obj must point to a horse record
        // for the whole call.
        AdvanceLevel_ = DBHorse.get_advance_level(obj);
        EquipLevel = DBHorse.get_equip_level(obj);

        horseAdvanceLucky = DBHorse.get_horse_train_lucky(obj);

        // The trained values are held in a nested record that is reached through this pointer.
        System.IntPtr train = DBHorse.get_horse_train(obj);
        train_max_hp = DBHorse.HorseTrain.get_max_hp(train);
        train_atk = DBHorse.HorseTrain.get_atk(train);
        train_def = DBHorse.HorseTrain.get_def(train);
        train_hit = DBHorse.HorseTrain.get_hit(train);
        train_dodge = DBHorse.HorseTrain.get_dodge(train);
        train_crit = DBHorse.HorseTrain.get_crit(train);
        train_crit_avoid = DBHorse.HorseTrain.get_crit_avoid(train);
        train_wind_atk = DBHorse.HorseTrain.get_wind_atk(train);
        train_thunder_atk = DBHorse.HorseTrain.get_thunder_atk(train);
        train_fire_atk = DBHorse.HorseTrain.get_fire_atk(train);
        train_wind_def = DBHorse.HorseTrain.get_wind_def(train);
        train_thunder_def = DBHorse.HorseTrain.get_thunder_def(train);
        train_fire_def = DBHorse.HorseTrain.get_fire_def(train);
    }

    public int GetEquipLevel(int equipIndex)
    {
        // Only slots 0 to 3 exist; any other index reads as level 0.
        if (equipIndex < 0 || equipIndex >= 4)
        {
            return 0;
        }

        // Slot 0 shifts by 24, slot 1 by 16, slot 2 by 8 and slot 3 by 0. Example: with EquipLevel
        // 0x05030201, slot 1 gives (0x05030201 >> 16) & 0xff = 3.
        int offset = 32 - 8 - (equipIndex * 8);
        int equipLevel = (int)((EquipLevel >> offset) & 0xff);

        return equipLevel;
    }

    public bool IsTrainMax()
    {
        // True only when all thirteen trained values equal their configured maximum exactly; a
        // value above the maximum also gives false.
        if (train_max_hp == Global.config.horse_train_max.max_hp
            && train_atk == Global.config.horse_train_max.atk
            && train_def == Global.config.horse_train_max.def
            && train_hit == Global.config.horse_train_max.hit
            && train_dodge == Global.config.horse_train_max.dodge
            && train_crit == Global.config.horse_train_max.crit
            && train_crit_avoid == Global.config.horse_train_max.crit_avoid
            && train_fire_atk == Global.config.horse_train_max.fire_atk
            && train_fire_def == Global.config.horse_train_max.fire_def
            && train_wind_atk == Global.config.horse_train_max.wind_atk
            && train_wind_def == Global.config.horse_train_max.wind_def
            && train_thunder_atk == Global.config.horse_train_max.thunder_atk
            && train_thunder_def == Global.config.horse_train_max.thunder_def
            )
        {
            return true;
        }

        return false;
    }

    public HorseProperty GetAllProperty()
    {
        // Starts from the advance-level base stats. The trained bonuses and the four slot
        // enhancements are then added onto this returned object.
        HorseProperty property = MiscHorse.GetAdvanceProperty(AdvanceLevel_);

        property.max_hp += train_max_hp;
        property.atk += train_atk;
        property.def += train_def;
        property.hit += train_hit;
        property.dodge += train_dodge;
        property.crit += train_crit;
        property.crit_avoid += train_crit_avoid;
        property.fire_atk += train_fire_atk;
        property.fire_def += train_fire_def;
        property.wind_atk += train_wind_atk;
        property.wind_def += train_wind_def;
        property.thunder_atk += train_thunder_atk;
        property.thunder_def += train_thunder_def;

        // Each slot's enhancement is looked up by slot index and by that slot's decoded level,
        // then added field by field.
        for (int equipIndex = 0; equipIndex < 4; equipIndex++)
        {
            HorseProperty equipAddtion = MiscHorse.GetEquipEnchanceProperty(equipIndex, GetEquipLevel(equipIndex));

            property.max_hp += equipAddtion.max_hp;
            property.atk += equipAddtion.atk;
            property.def += equipAddtion.def;
            property.hit += equipAddtion.hit;
            property.dodge += equipAddtion.dodge;
            property.crit += equipAddtion.crit;
            property.crit_avoid += equipAddtion.crit_avoid;
            property.fire_atk += equipAddtion.fire_atk;
            property.fire_def += equipAddtion.fire_def;
            property.wind_atk += equipAddtion.wind_atk;
            property.wind_def += equipAddtion.wind_def;
            property.thunder_atk += equipAddtion.thunder_atk;
            property.thunder_def += equipAddtion.thunder_def;
        }

        return property;
    }

    /// <summary>
    /// 计算神骏的综合战力
    /// </summary>
    public int ProcessHorseFightValue()
    {
        int fightValue = 0;

        // The three parts are computed independently and then summed.
        fightValue += ProcessHorseEquipFightValue();     //装备战力
        fightValue += ProcessHorseAdvanceFightValue();   //进阶战力
        fightValue += ProcessHorseTrainFightValue();     //调教战力

        return fightValue;
    }

    /// <summary>
    /// 计算神骏装备的战力
    /// </summary>
    public int ProcessHorseEquipFightValue()
    {
        int fightValue = 0;
        // Uses the same byte layout as GetEquipLevel, so the highest byte is slot 0.
        int equipLevel1 = (int)((EquipLevel >> 24) & 0xff);
        int equipLevel2 = (int)((EquipLevel >> 16) & 0xff);
        int equipLevel3 = (int)((EquipLevel >> 8) & 0xff);
        int equipLevel4 = (int)(EquipLevel & 0xff);

        fightValue += ProcessOneHorseEquipFightValue(equipLevel1);
        fightValue += ProcessOneHorseEquipFightValue(equipLevel2);
        fightValue += ProcessOneHorseEquipFightValue(equipLevel3);
        fightValue += ProcessOneHorseEquipFightValue(equipLevel4);

        return fightValue;
    }

    /// <summary>
    /// 神骏每一个装备的战力
    /// </summary>
    public int ProcessOneHorseEquipFightValue(int equipLevel)
    {
        int fightValue = 0;
        // A level outside the equip-level table contributes 0.
        if (equipLevel < 0 || equipLevel >= Global.config.fight_value_config.horse_equip_level.Length)
        {
            return fightValue;
        }

        // The table entry is a ratio in ten-thousandths, and the cast truncates the float product
        // toward zero. Example: an entry of 2500 gives 160000 * 0.25 = 40000.
        fightValue = (int)(160000.0f * ((float)Global.config.fight_value_config.horse_equip_level[equipLevel] / 10000.0f));

        return fightValue;
    }

    /// <summary>
    /// 神骏进阶的战力
    /// </summary>
    public int ProcessHorseAdvanceFightValue()
    {
        int fightValue = 0;

        // AdvanceLevel_ indexes horse_quality directly, and a level out of range contributes 0.
        if (AdvanceLevel_ < 0 || AdvanceLevel_ >= Global.config.fight_value_config.horse_quality.Length)
        {
            return fightValue;
        }

        // Example: an entry of 5000 gives 320000 * 0.5 = 160000.
        fightValue = (int)(320000.0f * ((float)Global.config.fight_value_config.horse_quality[AdvanceLevel_] / 10000.0f));

        return fightValue;
    }

    /// <summary>
    /// 神骏调教的战力
    /// </summary>
    public int ProcessHorseTrainFightValue()
    {
        int fightValue = 0;

        HorseTrainFightValueConfig config = Global.config.horse_train_fight_value_config;
        // Without a training config the training part is 0.
        if (config == null)
        {
            return fightValue;
        }

        // The product is a long, so large trained values cannot overflow before the division. Each
        // stat adds 49230 * trained value / configured divisor, truncated. Example: train_max_hp
        // 100 with config.max_hp 1000 adds 4923.
        long oneAttrFightValue = 49230L * train_max_hp;
        fightValue += (int)(oneAttrFightValue / config.max_hp);

        oneAttrFightValue = 49230L * train_atk;
        fightValue += (int)(oneAttrFightValue / config.atk);

        oneAttrFightValue = 49230L * train_def;
        fightValue += (int)(oneAttrFightValue / config.def);

        oneAttrFightValue = 49230L * train_hit;
        fightValue += (int)(oneAttrFightValue / config.hit);

        oneAttrFightValue = 49230L * train_dodge;
        fightValue += (int)(oneAttrFightValue / config.dodge);

        oneAttrFightValue = 49230L * train_crit;
        fightValue += (int)(oneAttrFightValue / config.crit);

        oneAttrFightValue = 49230L * train_crit_avoid;
        fightValue += (int)(oneAttrFightValue / config.crit_avoid);

        oneAttrFightValue = 49230L * train_fire_atk;
        fightValue += (int)(oneAttrFightValue / config.fire_atk);

        oneAttrFightValue = 49230L * train_fire_def;
        fightValue += (int)(oneAttrFightValue / config.fire_def);

        oneAttrFightValue = 49230L * train_wind_atk;
        fightValue += (int)(oneAttrFightValue / config.wind_atk);

        oneAttrFightValue = 49230L * train_wind_def;
        fightValue += (int)(oneAttrFightValue / config.wind_def);

        oneAttrFightValue = 49230L * train_thunder_atk;
        fightValue += (int)(oneAttrFightValue / config.thunder_atk);

        oneAttrFightValue = 49230L * train_thunder_def;
        fightValue += (int)(oneAttrFightValue / config.thunder_def);

        return fightValue;
    }
}
