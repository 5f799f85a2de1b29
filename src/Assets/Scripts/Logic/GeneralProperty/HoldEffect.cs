/*
 * Static helpers that turn equipment attribute type ids and values into display text and score
 * numbers. GetDisplayCaption reads the name from HoldEffectType's display descriptions and falls
 * back to a localized "undefined" text. GetFinalEffectValue passes the value through for allowed
 * ids, while GetFinalFightValue weights it; unknown ids log a trace and give zero. GetFightValue
 * sums a fixed weighted formula over thirteen stats. GetEnchanceAddValue derives a bonus from star
 * level, and IsRateProperty classifies type ids by range.
 */
using static Proto;

using JaldeLio.Table;

using XEngineActor;

/// <summary>
/// 获取属性显示
/// </summary>
public static class HoldEffect
{
    public static string GetDisplayCaption(int holdEffectType)
    {
        string name = EditorEnumDescribe<HoldEffectType>.GetDisplay(holdEffectType);
        // Both null and empty names fall back to the localized text.
        if (string.IsNullOrEmpty(name))
        {
            return ErrorCodes.GetText(ErrorCodes.COMMON_UNDEFINE);
        }
        
        return name;
    }
    /// <summary>
    /// 根据不同的属性，得到 不同的属性
    /// </summary>
    /// <param name="type"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static int GetFinalEffectValue(int type,int value)
    {
        // Stays 0 and is returned only by the default branch.
        int result = 0;
        switch (type)
        {
            // Type 0 gives 0, and types 2, 3 and 6 and any id above 22 fall to the default, so
            // type 6 logs a trace and gives 0.
            case 0:
            {
                return 0;
            }
            case 1:
            {
                return value;
            }
            case 4:
            {
                return value;
            }
            case 5:
            {
                return value;
            }
            case 7:
            {
                return value;
            }
            case 8:
            {
                return value;
            }
            case 9:
            {
                return value;
            }
            case 10:
            {
                return value;
            }
            case 11:
            {
                return value;
            }
            case 12:
            {
                return value;
            }
            case 13:
            {
                return value;
            }
            case 14:
            {
                return value;
            }
            case 15:
            {
                return value;
            }
            case 16:
            {
                return value;
            }
            case 17:
            {
                return value;
            }
            case 18:
            {
                return value;
            }
            case 19:
            {
                return value;
            }
            case 20:
            {
                return value;
            }
            case 21:
            {
                return value;
            }
            case 22:
            {
                return value;
            }
            default :
            {
                LOG.Trace("出现了不允许出现在装备上的属性！！！！！");
                return result;
            }
        }
    }

    public static double GetFightValue(int max_hp, int normal_atk, int normal_def, int hit_value, int dodge_value, int crit_value, int cirt_multi, int wind_atk, int wind_def, int thunder_atk, int thunder_def, int fire_atk, int fire_def)
    {
        double result = 0.0;
        // Attack stats weigh 10 and defense stats 7.5; for example, max_hp 1000 and normal_atk 100
        // with all else 0 give 500 + 1000 = 1500.
        result = max_hp*0.5 + normal_atk*10 + normal_def*7.5
            + hit_value + dodge_value * 5 + crit_value * 11.1
            + cirt_multi * 5.5
            + wind_atk *10 + wind_def * 7.5 + thunder_atk * 10 + thunder_def * 7.5
            + fire_atk * 10 + fire_def * 7.5;
        return result;
    }

    public static double GetFinalFightValue(int type,int value)
    {
        double result = 0.0;
        // Unlike GetFinalEffectValue, type 6 is accepted here and returns its value unweighted;
        // types 2 and 3 still fall to the default.
        switch (type)
        {
            case 0:
            {
                return 0.0;
            }
            case 1:
            {
                // For example, value 200 gives 100.0.
                return value*0.5;
            }
            case 4:
            {
                return value * 10;
            }
            case 5:
            {
                return value * 7.5;
            }
            case 6:
            {
                return value;
            }
            case 7:
            {
                return value;
            }
            case 8:
            {
                return value * 5;
            }
            case 9:
            {
                return value * 11.1;
            }
            case 10:
            {
                return value * 5.5;
            }
            case 11:
            {
                return value * 10;
            }
            case 12:
            {
                return value * 10;
            }
            case 13:
            {
                return value * 10;
            }
            case 14:
            {
                // Triple weight: value 4 gives 4 × 10 × 3 = 120.
                return value * 10 * 3;
            }
            case 15:
            {
                return value * 7.5;
            }
            case 16:
            {
                return value * 7.5;
            }
            case 17:
            {
                return value * 7.5;
            }
            case 18:
            {
                // Weighs 22.5 per point, so value 4 gives 90.
                return value * 7.5 * 3;
            }
            case 19:
            {
                return value;
            }
            case 20:
            {
                return value;
            }
            case 21:
            {
                return value;
            }
            case 22:
            {
                return value;
            }
            default:
            {
                LOG.Trace("出现了不允许出现在装备上的属性！！！！！");
                return result;
            }
        }
    }

    public static int GetEnchanceAddValue(int value, int star, int enchanceFunc, int p1 = 1, int p2 = 1, int p3 = 1, int p4 = 1,int p5 = 1)
    {
        int result = 0;
        // The result is built from star and p1 according to enchanceFunc; any other enchanceFunc
        // returns 0.
        switch (enchanceFunc)
        {
            case 1:
                // Linear in star: star 3 with p1 2 gives 6.
                result = star * p1;
                break;
            case 2:
                // Stays 1 for a star outside 1 to 30, so star 0 or 31 scores like star 1.
                int temp = 1;
                // The table rises by 5 per star up to star 5, then by 8, 10 and 20 per star in
                // later bands; star 6 with p1 2 gives 28 × 2 = 56.
                switch (star)
                {
                    case 1:
                        temp = 1;
                        break;
                    case 2:
                        temp = 5;
                        break;
                    case 3:
                        temp = 10;
                        break;
                    case 4:
                        temp = 15;
                        break;
                    case 5:
                        temp = 20;
                        break;
                    case 6:
                        temp = 28;
                        break;
                    case 7:
                        temp = 36;
                        break;
                    case 8:
                        temp = 44;
                        break;
                    case 9:
                        temp = 52;
                        break;
                    case 10:
                        temp = 60;
                        break;
                    case 11:
                        temp = 70;
                        break;
                    case 12:
                        temp = 80;
                        break;
                    case 13:
                        temp = 90;
                        break;
                    case 14:
                        temp = 100;
                        break;
                    case 15:
                        temp = 110;
                        break;
                    case 16:
                        temp = 120;
                        break;
                    case 17:
                        temp = 140;
                        break;
                    case 18:
                        temp = 160;
                        break;
                    case 19:
                        temp = 180;
                        break;
                    case 20:
                        temp = 200;
                        break;
                    case 21:
                        temp = 220;
                        break;
                    case 22:
                        temp = 240;
                        break;
                    case 23:
                        temp = 260;
                        break;
                    case 24:
                        temp = 280;
                        break;
                    case 25:
                        temp = 300;
                        break;
                    case 26:
                        temp = 320;
                        break;
                    case 27:
                        temp = 340;
                        break;
                    case 28:
                        temp = 360;
                        break;
                    case 29:
                        temp = 380;
                        break;
                    case 30:
                        temp = 400;
                        break;
                }
                result = temp * p1;
                break;
        }
        return result;
    }

    public static bool IsRateProperty(int type)
    {
        // Ids 23 to 39 and 48 upward count as rate properties; for example 30 and 50 return true,
        // while 45 and 10 return false.
        if (type >= 48 || (type >= 23 && type <= 39))
        {
            return true;
        }
        return false;
    }
}
