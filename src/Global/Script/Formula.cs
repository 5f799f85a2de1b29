/*
 * Turns config base values into displayed stats. A soul's training and practice stages each
 * multiply its base attributes, and a god weapon's step-plus-progress count scales per-attribute
 * factors. Stage flattens level and step into one count, Grow does the multiplication, and the
 * combined overload adds training and practice.
 */
using System;

/// <summary>
/// 客户端显示用的成长公式: 战魂培养/修炼后的属性, 神兵进阶后的属性, 扫荡消耗
/// </summary>
public static class Formula
{
    //每一级分5阶
    public const int STEP_PER_LEVEL = 5;

    /// <summary>
    /// 第几阶(从0开始): (等级-1)*5 + 阶
    /// </summary>
    static int Stage(int level, int step)
    {
        // Level 2 step 3 gives (2-1)*5+3 = 8; level 0, or any negative result, clamps to 0.
        return Math.Max(0, (level - 1) * STEP_PER_LEVEL + step);
    }

    /// <summary>
    /// 战魂培养到 level 级 step 阶的属性: 战魂底板属性每阶加一份
    /// </summary>
    public static SoulPropertyConfig SoulLevelup(SoulReference r, int level, int step)
    {
        // One extra copy is added, so level 1 step 0 already yields one full base. Turn time, walk
        // speed, attack speed and crit multiplier are copied unscaled.
        SoulPropertyConfig p = Grow(r, Stage(level, step) + 1);
        p.turn_time = r.turn_time;
        p.walk_speed = r.walk_speed;
        p.atk_apeed = r.atk_apeed;
        p.cirt_multi = r.cirt_multi;
        return p;
    }

    /// <summary>
    /// 战魂修炼到 level 级 step 阶加的属性: 修炼1级0阶不加, 之后每阶加一份底板属性
    /// </summary>
    public static SoulPropertyConfig SoulPracticeUp(SoulReference r, int level, int step)
    {
        // No extra copy is added: level 1 step 0 gives 0, and level 1 step 2 gives twice the base.
        return Grow(r, Stage(level, step));
    }

    /// <summary>
    /// 战魂的总属性: 培养 + 修炼
    /// </summary>
    public static SoulPropertyConfig SoulLevelup(SoulReference r, int level, int step, int practiceLevel, int practiceStep)
    {
        // Turn, speed and crit multiplier values come only from training; the practice result's
        // stats are added field by field.
        SoulPropertyConfig p = SoulLevelup(r, level, step);
        SoulPropertyConfig practice = SoulPracticeUp(r, practiceLevel, practiceStep);
        p.max_hp += practice.max_hp;
        p.hp_ret += practice.hp_ret;
        p.normal_atk += practice.normal_atk;
        p.normal_def += practice.normal_def;
        p.hit_value += practice.hit_value;
        p.dodge_value += practice.dodge_value;
        p.crit_value += practice.crit_value;
        p.critavoid_value += practice.critavoid_value;
        p.wind_atk += practice.wind_atk;
        p.thunder_atk += practice.thunder_atk;
        p.fire_atk += practice.fire_atk;
        p.wind_def += practice.wind_def;
        p.thunder_def += practice.thunder_def;
        p.fire_def += practice.fire_def;
        return p;
    }

    static SoulPropertyConfig Grow(SoulReference r, int times)
    {
        SoulPropertyConfig p = new SoulPropertyConfig();
        // Every listed stat is the base value times the count; fields not listed stay at their
        // defaults.
        p.max_hp = r.max_hp * times;
        p.hp_ret = r.hp_ret * times;
        p.normal_atk = r.normal_atk * times;
        p.normal_def = r.normal_def * times;
        p.hit_value = r.hit_value * times;
        p.dodge_value = r.dodge_value * times;
        p.crit_value = r.crit_value * times;
        p.critavoid_value = r.critavoid_value * times;
        p.wind_atk = r.wind_atk * times;
        p.thunder_atk = r.thunder_atk * times;
        p.fire_atk = r.fire_atk * times;
        p.wind_def = r.wind_def * times;
        p.thunder_def = r.thunder_def * times;
        p.fire_def = r.fire_def * times;
        return p;
    }

    /// <summary>
    /// 神兵的属性: 神兵公式参数(godweapon_config.factor)依次为 生命, 攻击, 防御, 命中, 闪避, 暴击, 免暴, 全属性攻击, 全属性防御 每一阶的值;
    /// 神兵在 Level 阶, 进阶进度 progress(百分比) 按比例再加
    /// </summary>
    public static GodWeaponPropertyConfig GodWeaponLevelup(GodWeaponReference r, int progress)
    {
        GodWeaponPropertyConfig p = new GodWeaponPropertyConfig();
        int[] factor = Global.config.godweapon_config.factor;
        // Without factors, every stat stays at zero.
        if (factor == null)
            return p;

        // Progress is a percentage, so Level 3 at 40 percent gives 340, which means 3.4 steps.
        int times = r.Level * 100 + progress;
        p.max_hp = GodWeaponValue(factor, 0, times);
        p.normal_atk = GodWeaponValue(factor, 1, times);
        p.normal_def = GodWeaponValue(factor, 2, times);
        p.hit_value = GodWeaponValue(factor, 3, times);
        p.dodge_value = GodWeaponValue(factor, 4, times);
        p.crit_value = GodWeaponValue(factor, 5, times);
        p.critavoid_value = GodWeaponValue(factor, 6, times);
        p.all_attr_atk = GodWeaponValue(factor, 7, times);
        p.all_attr_def = GodWeaponValue(factor, 8, times);
        return p;
    }

    static int GodWeaponValue(int[] factor, int index, int times)
    {
        // The product is taken as a long before dividing by 100, then truncated to int. Factor 50
        // at 340 gives 170, and an index beyond the factor array gives 0.
        return index < factor.Length ? (int)((long)factor[index] * times / 100) : 0;
    }

    /// <summary>
    /// 扫荡 count 次消耗的军令
    /// </summary>
    public static int WipeDungeonCost(int cost, int count)
    {
        // A cost of 5 per run for 10 runs gives 50.
        return cost * count;
    }
}
