using System;

/// <summary>
/// 宠物（萌玩）：服务器的 Proto.ToyData 与宠物表配置
/// </summary>
public class Toy
{
    public const int MAX_SKILL = 3;

    public int index;
    public long sn;
    public string name;
    public int refId;
    public ToyReference prop;
    public int level;
    public int exp;
    public int starLevel;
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
        return prop.LevelConfig[Math.Min(Math.Max(level, 0), prop.LevelConfig.Length - 1)];
    }

    public ToyStarLevelUpConfig CurretnStarLeveConfig()
    {
        if (prop == null || prop.StarLevelConfig == null || prop.StarLevelConfig.Length == 0)
            return new ToyStarLevelUpConfig();
        return prop.StarLevelConfig[Math.Min(Math.Max(starLevel, 0), prop.StarLevelConfig.Length - 1)];
    }

    public int CurretnLeveApprid()
    {
        return prop == null ? -1 : CurretnLeveConfig().ApprId;
    }

    // 合成升星的主宠：已到本星级的等级上限，并且还有下一星级
    public bool CanBeAdmixMain()
    {
        return prop != null && level >= CurretnStarLeveConfig().needLevel && starLevel + 1 < prop.StarLevelConfig.Length;
    }

    // 合成升星的材料宠：等级达到主宠星级的要求
    public bool CanBeAdmixAid(ToyStarLevelUpConfig mainStar)
    {
        return level >= mainStar.needLevel;
    }
}
