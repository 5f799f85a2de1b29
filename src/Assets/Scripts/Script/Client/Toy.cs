/*
 * Client-side copy of a pet. ReadFromProto fills the fields from the server data, looks up the
 * pet's table entry into prop, and rebuilds the skill slots. The level and star lookups clamp into
 * that entry's config tables. The feeding helpers simulate spending exp on those tables without
 * changing the pet. The star helpers decide which pets can be the main pet or the material pet in
 * star-up merging.
 */
using System;

/// <summary>
/// 宠物（萌玩）：服务器的 Proto.ToyData 与宠物表配置
/// </summary>
public class Toy
{
    /// <summary>
    /// Number of skill slots; a server skill index outside 0 to MAX_SKILL-1 is dropped.
    /// </summary>
    public const int MAX_SKILL = 3;

    public int index;
    public long sn;
    public string name;
    public int refId;
    /// <summary>
    /// Table entry for refId, which may be null; most helpers fall back to a default result when it
    /// is.
    /// </summary>
    public ToyReference prop;
    public int level;
    public int exp;
    public int starLevel;
    /// <summary>
    /// Slots are indexed by the server's skill index, so a slot with no skill stays null.
    /// </summary>
    public ToySkill[] skils = new ToySkill[MAX_SKILL];

    public void ReadFromProto(IntPtr obj)
    {
        sn = Proto.ToyData.get_sn(obj);
        name = Proto.ToyData.get_name(obj);
        refId = Proto.ToyData.get_ref_id(obj);
        prop = Global.toy_mgr.GetReference(refId);
        level = Proto.ToyData.get_level(obj);
        exp = Proto.ToyData.get_exp(obj);
        starLevel = Proto.ToyData.get_starlevel(obj);

        // Clearing first makes any slot missing from this message null instead of keeping an old
        // skill; if an index repeats, the last one read wins.
        Array.Clear(skils, 0, skils.Length);
        IntPtr skills = Proto.ToyData.get_skills(obj);
        for (int i = 0, n = Proto.ToySkillArray.skill_size(skills); i < n; i++)
        {
            int skillIndex = Proto.ToySkillArray.get_index(skills, i);
            if (skillIndex < 0 || skillIndex >= skils.Length)
                continue;
            skils[skillIndex] = new ToySkill();
            skils[skillIndex].Read(Proto.ToySkillArray.get_skill(skills, i));
        }
    }

    // 当前等级、星级的配置
    public ToyLevelUpConfig CurretnLeveConfig()
    {
        if (prop == null || prop.LevelConfig == null || prop.LevelConfig.Length == 0)
            return new ToyLevelUpConfig();
        // Level is clamped into the table: level 12 with 10 entries reads entry 9, and a negative
        // level reads entry 0. With no table, a new default config is returned.
        return prop.LevelConfig[Math.Min(Math.Max(level, 0), prop.LevelConfig.Length - 1)];
    }

    public ToyStarLevelUpConfig CurretnStarLeveConfig()
    {
        if (prop == null || prop.StarLevelConfig == null || prop.StarLevelConfig.Length == 0)
            return new ToyStarLevelUpConfig();
        // Clamps the star level the same way, into the star table.
        return prop.StarLevelConfig[Math.Min(Math.Max(starLevel, 0), prop.StarLevelConfig.Length - 1)];
    }

    public int CurretnLeveApprid()
    {
        // Returns -1 when the pet has no table entry.
        return prop == null ? -1 : CurretnLeveConfig().ApprId;
    }

    // 喂养能升到的最高等级：本星级的等级上限（没有配置时为等级表的最后一级）
    int MaxFeedLevel()
    {
        // Without a level table the cap equals the current level, so CanFeed is false and the loop
        // in FeedLevel never runs.
        if (prop == null || prop.LevelConfig == null || prop.LevelConfig.Length == 0)
            return level;
        int max = prop.LevelConfig.Length - 1;
        int starMax = CurretnStarLeveConfig().needLevel;
        // A star needLevel of zero or less means no star cap. With 60 levels and needLevel 20 the
        // cap is 20; with needLevel 0 it is 59.
        return starMax > 0 ? Math.Min(starMax, max) : max;
    }

    // 还能喂养（没到本星级的等级上限）
    public bool CanFeed()
    {
        return level < MaxFeedLevel();
    }

    // 喂 addExp 经验能升到的等级；canup 为其中用得上的经验（到上限为止）
    public int FeedLevel(int addExp, out int canup)
    {
        int max = MaxFeedLevel();
        int lv = level;
        int left = exp;
        int used = 0;
        while (lv < max && used < addExp)
        {
            // NeedExp at index lv is the exp needed to go from lv to lv+1, minus the exp already
            // held at the current level.
            int need = prop.LevelConfig[lv].NeedExp - left;
            // Exp that cannot finish a level still counts as used, since it stays as progress.
            // Example: level 2 with 30 exp, NeedExp 100 then 200, max 5, addExp 400. 70 reaches
            // level 3, 200 reaches level 4, and the last 130 is partial, so the result is level 4
            // with canup 400.
            if (addExp - used < need)
            {
                used = addExp;
                break;
            }
            used += need;
            left = 0;
            lv++;
        }
        // canup is less than addExp only when the cap is hit; with max 4 in the example above it
        // would be 270.
        canup = used;
        return lv;
    }

    // 技能喂 addExp 经验能升到的等级（技能每级的花费即升级所需经验）
    public int FeedSkillLevel(int skillRefid, int addExp, out int canup)
    {
        canup = 0;
        // Uses the first slot holding that skill refid; no match, or no level table, returns 0
        // with canup 0.
        ToySkill skill = Array.Find(skils, s => s != null && s.refid == skillRefid);
        if (skill == null || skill.reference == null || skill.reference.level_effect == null)
            return 0;
        SkillLevelConfig[] levels = skill.reference.level_effect;
        int lv = skill.level;
        int left = skill.exp;
        int used = 0;
        // The last table entry is the top level, so the loop stops at levels.Length - 1. The
        // entry's cost is treated as the exp needed, and spending works as in FeedLevel.
        while (lv < levels.Length - 1 && used < addExp)
        {
            int need = levels[lv].cost - left;
            if (addExp - used < need)
            {
                used = addExp;
                break;
            }
            used += need;
            left = 0;
            lv++;
        }
        canup = used;
        return lv;
    }

    // 作为喂养材料时给出的经验：已升过的各级所需经验加当前经验
    public int GetExpOut()
    {
        int total = exp;
        // Stops at the end of the table. Example: level 2, exp 30 and NeedExp 50 and 80 give 160.
        for (int i = 0; prop != null && prop.LevelConfig != null && i < level && i < prop.LevelConfig.Length; i++)
        {
            total += prop.LevelConfig[i].NeedExp;
        }
        return total;
    }

    // 战斗力：当前等级属性按星级系数折算后的总和（同宠物面板上显示的属性）
    public int fightVale
    {
        get
        {
            if (prop == null)
                return 0;
            ToyLevelUpConfig c = CurretnLeveConfig();
            // Summed as long so the thirteen stats cannot overflow int before scaling.
            long sum = (long)c.max_hp + c.atk + c.def + c.hit + c.dodge + c.crit + c.crit_avoid
                + c.wind_atk + c.thunder_atk + c.fire_atk + c.wind_def + c.thunder_def + c.fire_def;
            // StarPropertyParam is applied in ten-thousandths: a sum of 5000 with 12000 gives
            // 6000.
            return (int)(sum * CurretnStarLeveConfig().StarPropertyParam / 10000);
        }
    }

    // 合成升星的主宠：已到本星级的等级上限，并且还有下一星级
    public bool CanBeAdmixMain()
    {
        // The current star's needLevel is the level cap, so the main pet must have reached it, and
        // starLevel + 1 must still be a valid star index.
        return prop != null && level >= CurretnStarLeveConfig().needLevel && starLevel + 1 < prop.StarLevelConfig.Length;
    }

    // 合成升星的材料宠：等级达到主宠星级的要求
    public bool CanBeAdmixAid(ToyStarLevelUpConfig mainStar)
    {
        // A material pet is checked against the main pet's current star config, not its own.
        return level >= mainStar.needLevel;
    }
}
