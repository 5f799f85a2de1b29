/*
 * Holds wing progress read from a Proto.Wing message. It splits the star level into a step and the
 * stars within that step, and tests each track against the length of its config table. It also
 * sums the advance and star attributes.
 */
using static Proto;

// 翅膀：进阶等级、升星等级与各自的幸运值（Proto.Wing）；属性来自 MiscWing，上限来自 Global.config.wing_config
public class ClientWing
{
    // 每一阶的星数（翅膀界面的星标）
    public const int STARS_PER_STEP = 10;

    public int advanceLevel;
    public int advanceLucky;
    public int starLevel;
    public int starLukcy;

    public void ReadFromProto(System.IntPtr obj)
    {
        advanceLevel = Wing.get_advance_level(obj);
        advanceLucky = Wing.get_advance_lucky(obj);
        starLevel = Wing.get_star_level(obj);
        starLukcy = Wing.get_star_lucky(obj);
    }

    // 升星的阶数（从 1 起）与本阶内的星数
    public int StarStep
    {
        // With ten stars per step, starLevel 23 gives step 3 with 3 stars, and starLevel 10 gives
        // step 2 with 0 stars.
        get { return starLevel / STARS_PER_STEP + 1; }
    }

    public int StarLevel
    {
        get { return starLevel % STARS_PER_STEP; }
    }

    public bool AdvanceMax()
    {
        WingConfig config = Global.config.wing_config;
        // A missing config or table counts as maxed; with a table of 5 entries, level 4 is max
        // because 4 + 1 >= 5.
        return config == null || config.advanceConfig == null || advanceLevel + 1 >= config.advanceConfig.Length;
    }

    public bool StarMax()
    {
        WingConfig config = Global.config.wing_config;
        return config == null || config.starConfig == null || starLevel + 1 >= config.starConfig.Length;
    }

    // 进阶与升星的属性之和
    public RolePropertyConfig GetAllProperty()
    {
        // A level without a property entry contributes zero, so the sum still works when only one
        // track has data.
        RolePropertyConfig a = MiscWing.GetWingAdvanceProperty(advanceLevel) ?? new RolePropertyConfig();
        RolePropertyConfig b = MiscWing.GetWingStarProperty(starLevel) ?? new RolePropertyConfig();
        return new RolePropertyConfig
        {
            max_hp = a.max_hp + b.max_hp,
            atk = a.atk + b.atk,
            def = a.def + b.def,
            hit = a.hit + b.hit,
            dodge = a.dodge + b.dodge,
            crit = a.crit + b.crit,
            crit_avoid = a.crit_avoid + b.crit_avoid,
            wind_atk = a.wind_atk + b.wind_atk,
            thunder_atk = a.thunder_atk + b.thunder_atk,
            fire_atk = a.fire_atk + b.fire_atk,
            wind_def = a.wind_def + b.wind_def,
            thunder_def = a.thunder_def + b.thunder_def,
            fire_def = a.fire_def + b.fire_def,
        };
    }
}
