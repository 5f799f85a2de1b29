/*
 * SoulDeploy pairs a position, level and spirit value with a reference row from
 * Global.deploy_property, looked up by [pos, level]. The row is resolved either from explicit
 * arguments or from a native proto object, and a missing row makes the factory return null.
 * Instances sort by level descending, then by the row's OpenLevel ascending. MoneyToLevelAndCost
 * simulates upgrades paid for with money and leaves the instance unchanged. Two further classes
 * hold an eaten-item record and thirteen combat stats that can be read from a native pointer,
 * summed field by field, or scaled by a float.
 */
using UnityEngine;
using static Proto;

public class SoulDeploy : System.IComparable<SoulDeploy>
{    
    // 底板数据
    public SoulDeployReference Prop;

    // 可变数据
    public int pos;
    public int level;
    public int spirit_value;

    /// <summary>
    /// Forwards to the reference row, so Prop must be set first, as both factory methods ensure.
    /// </summary>
    public int PropAddRate { get { return Prop.PropAddRate; } } 
    public static SoulDeploy Create(int dpos, int level)
    {
        SoulDeploy res = new SoulDeploy();
        res.pos = dpos;
        res.Prop = Global.deploy_property[dpos, level];
        res.level = level;
        // A newly created entry starts with no accumulated spirit.
        res.spirit_value = 0;

        // A missing reference row yields null rather than an instance, so callers must check the
        // result.
        if (res.Prop == null)
        {
            return null;
        }

        return res;
    }

    /// <summary>
    /// Reads pos, level and spirit from the native object through the Deploy accessors, then
    /// resolves the reference row from that pos and level.
    /// </summary>
    public static SoulDeploy ReadFromProto(System.IntPtr obj)
    {
        SoulDeploy res = new SoulDeploy();

        res.pos = Deploy.get_pos(obj);
        res.level = Deploy.get_level(obj);
        res.spirit_value = Deploy.get_spirit(obj);
        res.Prop = Global.deploy_property[res.pos, res.level];
        if (res.Prop == null)
        {
            return null;
        }
       
        return res;
    }

    /// <summary>
    /// Higher level sorts first: this level 5 against other level 3 gives 3 - 5 = -2, so this comes
    /// first. Equal levels fall back to OpenLevel, lower first.
    /// </summary>
    public int CompareTo(SoulDeploy other)
    {
        int res = other.level - level;
        if (res == 0)
        {
            int otherNeedlevel = other.Prop.OpenLevel;
            int needlevel = Prop.OpenLevel;
            res = needlevel - otherNeedlevel;
        }

        return res;
    }

    /// <summary>
    /// Works on local copies of level and spirit, returning the level reached and reporting the
    /// total money spent through cost_money.
    /// </summary>
    public int MoneyToLevelAndCost(int money,out int cost_money)
    {
        cost_money = 0;

        int nlevel = level;
        int nspirit = spirit_value;
        while (true)
        {
            SoulDeployReference conf = Global.deploy_property[pos, nlevel];

            // Stops as soon as the remaining money can't pay the cost of the current level's step.
            if (money < conf.CostMoney)
            {
                break;
            }
            // Level 12 is the cap; no further step is paid for once it is reached.
            if (nlevel >= 12)
            {
                break;
            }

            cost_money += conf.CostMoney;
            money -= conf.CostMoney;

            // Each payment adds AddSpirit; when the total reaches NextLevelSpirit the level rises
            // and spirit restarts at 0, dropping any surplus. For example, spirit 8 plus AddSpirit
            // 5 against NextLevelSpirit 10 gives level + 1 and spirit 0.
            nspirit += conf.AddSpirit;
            if (nspirit >= conf.NextLevelSpirit)
            {
                nlevel += 1;
                nspirit = 0;

                conf = Global.deploy_property[pos, nlevel];
            }
        }

        return nlevel;
    }
}

/// <summary>
/// Plain record of need_info and count with no behaviour.
/// </summary>
class PreciousMedicinesEated
{
    public int need_info;
    public int count;
}

class PreciousMedicinesProeryty
{
    public int max_hp;
    public int atk;
    public int def;
    public int hit;
    public int dodge;
    public int crit;
    public int crit_avoid;
    public int wind_atk;
    public int thunder_atk;
    public int fire_atk;
    public int wind_def;
    public int thunder_def;
    public int fire_def;

    /// <summary>
    /// Overwrites all thirteen stats with the values read through the matching
    /// PreciousMedicinesAddProeryty accessors.
    /// </summary>
    public void SetProperty(System.IntPtr ptr)
    {
        max_hp = PreciousMedicinesAddProeryty.get_max_hp(ptr);
        atk = PreciousMedicinesAddProeryty.get_atk(ptr);
        def = PreciousMedicinesAddProeryty.get_def(ptr);
        hit = PreciousMedicinesAddProeryty.get_hit(ptr);
        dodge = PreciousMedicinesAddProeryty.get_dodge(ptr);
        crit = PreciousMedicinesAddProeryty.get_crit(ptr);
        crit_avoid = PreciousMedicinesAddProeryty.get_crit_avoid(ptr);
        wind_atk = PreciousMedicinesAddProeryty.get_wind_atk(ptr);
        thunder_atk = PreciousMedicinesAddProeryty.get_thunder_atk(ptr);
        fire_atk = PreciousMedicinesAddProeryty.get_fire_atk(ptr);
        wind_def = PreciousMedicinesAddProeryty.get_wind_def(ptr);
        thunder_def = PreciousMedicinesAddProeryty.get_thunder_def(ptr);
        fire_def = PreciousMedicinesAddProeryty.get_fire_def(ptr);
    }

    /// <summary>
    /// Returns a new instance holding each stat summed; neither operand is modified.
    /// </summary>
    public static PreciousMedicinesProeryty operator +(PreciousMedicinesProeryty left, PreciousMedicinesProeryty right)
    {
        PreciousMedicinesProeryty ret = new PreciousMedicinesProeryty()
        {
            max_hp = left.max_hp + right.max_hp,
            atk = left.atk + right.atk,
            def = left.def + right.def,
            hit = left.hit + right.hit,
            dodge = left.dodge + right.dodge,
            crit = left.crit + right.crit,
            crit_avoid = left.crit_avoid + right.crit_avoid,
            wind_atk = left.wind_atk + right.wind_atk,
            thunder_atk = left.thunder_atk + right.thunder_atk,
            fire_atk = left.fire_atk + right.fire_atk,
            wind_def = left.wind_def + right.wind_def,
            thunder_def = left.thunder_def + right.thunder_def,
            fire_def = left.fire_def + right.fire_def,
        };

        return ret;
    }

    /// <summary>
    /// Scales each stat, and the int cast truncates toward zero: max_hp 105 times 0.5 gives 52.5,
    /// stored as 52.
    /// </summary>
    public static PreciousMedicinesProeryty operator *(PreciousMedicinesProeryty left, float rate)
    {
        PreciousMedicinesProeryty ret = new PreciousMedicinesProeryty()
        {
            max_hp = (int)(left.max_hp * rate),
            atk = (int)(left.atk * rate),
            def = (int)(left.def * rate),
            hit = (int)(left.hit * rate),
            dodge = (int)(left.dodge * rate),
            crit = (int)(left.crit * rate),
            crit_avoid = (int)(left.crit_avoid * rate),
            wind_atk = (int)(left.wind_atk * rate),
            thunder_atk = (int)(left.thunder_atk * rate),
            fire_atk = (int)(left.fire_atk * rate),
            wind_def = (int)(left.wind_def * rate),
            thunder_def = (int)(left.thunder_def * rate),
            fire_def = (int)(left.fire_def * rate),
        };

        return ret;
    }
}
