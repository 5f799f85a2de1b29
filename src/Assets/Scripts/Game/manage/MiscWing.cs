/// <summary>
/// 翅膀：进阶、升星的属性加成（杂项表WING_ADVANCE_PROPERTY、WING_STAR_PROPERTY），进阶与升星消耗（Global.config.wing_config）
/// </summary>
public class MiscWing
{
    /// <summary>
    /// Builds a role property set from one misc row. The misc id picks the advance or star table,
    /// and the level indexes that table's misc_conf.
    /// </summary>
    static RolePropertyConfig GetProperty(int miscId, int level)
    {
        MiscReference miscreference = Global.misc_mgr.GetMiscReference(miscId);
        // A missing row, missing parameters or an out-of-range level gives null.
        if (miscreference == null || miscreference.misc_conf == null || level < 0 || level >= miscreference.misc_conf.Length)
        {
            return null;
        }
        MiscConfig config = miscreference.misc_conf[level];
        int thunder_def;
        int fire_def;
        // p12 and p13 are text parsed here, and text that fails to parse leaves the value at 0.
        int.TryParse(config.p12, out thunder_def);
        int.TryParse(config.p13, out fire_def);
        // Properties that are not set below keep their default values.
        return new RolePropertyConfig {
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
            thunder_def = thunder_def,
            fire_def = fire_def
        };
    }

    public static RolePropertyConfig GetWingAdvanceProperty(int advanceLevel)
    {
        return GetProperty(MiscConfig.WING_ADVANCE_PROPERTY, advanceLevel);
    }

    public static RolePropertyConfig GetWingStarProperty(int starLevel)
    {
        return GetProperty(MiscConfig.WING_STAR_PROPERTY, starLevel);
    }

    /// <summary>
    /// Fills the item id, the two item counts and the rate only on success; on false the ref
    /// arguments keep the caller's values.
    /// </summary>
    public static bool GetAdvanceConfig(int advanceLevel, ref int itemId, ref int count, ref int count1, ref int rate)
    {
        WingConfig config = Global.config.wing_config;
        // advanceLevel is a direct index into advanceConfig, so level 0 reads the first entry.
        if (config == null || config.advanceConfig == null || advanceLevel < 0 || advanceLevel >= config.advanceConfig.Length)
        {
            return false;
        }
        WingAdvanceConfig advance = config.advanceConfig[advanceLevel];
        itemId = advance.itemId;
        count = advance.itemCount;
        count1 = advance.itemCount1;
        rate = advance.rate;
        return true;
    }

    /// <summary>
    /// Follows the same pattern for star levels: cost is the money cost, and on false the ref
    /// arguments are left unchanged.
    /// </summary>
    public static bool GetStarConfig(int starLevel, ref int cost, ref int maxLucky, ref int rate)
    {
        WingConfig config = Global.config.wing_config;
        if (config == null || config.starConfig == null || starLevel < 0 || starLevel >= config.starConfig.Length)
        {
            return false;
        }
        WingStarConfig star = config.starConfig[starLevel];
        cost = star.money;
        maxLucky = star.luckyMax;
        rate = star.rate;
        return true;
    }
}
