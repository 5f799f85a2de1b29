/*
 * Caches the group tree configuration and derives build levels, level entries and watering rewards
 * from it. Reward rows come from misc reference 12. They are grouped once by tree level (p1) into
 * the static AwardConfig dictionary on the first reward query. Each query then picks the row whose
 * p2 matches the group level. Amount-based rewards are scaled by the award entry selected through
 * GetGroupTreeAwardConfig. ClearConfig resets only the config and leaves AwardConfig as built.
 */
using System.Collections.Generic;

public class MiscGroupTreePorxy : MiscProxyT<GroupTreeConfig>
{
    public MiscGroupTreePorxy() { }
    public static GroupTreeConfig config { get; private set; }
    /// <summary>
    /// Built lazily by GetGroupTreeAwardMiscConfig and never rebuilt, so it keeps the misc rows
    /// read on the first call.
    /// </summary>
    public static Dictionary<int, List<MiscConfig>> AwardConfig { get; private set; }

    public override void SetConfig(object obj)
    {
        config = (GroupTreeConfig)obj;
    }

    public void ClearConfig()
    {
        config = null;
    }

    /// <summary>
    /// Returns 3 whenever levels is present, whatever its length, and 0 otherwise.
    /// </summary>
    public static int GetMaxLevel() { return config != null && config.levels != null ? 3 : 0; }

    //公会科技建造需要的公会等级
    public static int GetGroupNeedLevel()
    {
        return config!=null?config.NeedGroupLevel:0;
    }

    /// <summary>
    /// On a false return out_ref keeps the caller's value; level is a 0-based index into levels.
    /// </summary>
    public static bool GetGroupTreeLevelConfig(int level, ref GroupTreeLevelConfig out_ref)
    {
        if (config == null || config.levels == null)
            return false;
        if (level < 0 || level >= config.levels.Length)
            return false;
        out_ref = config.levels[level];
        return true;
    }

    /// <summary>
    /// Reads config without a null check, so SetConfig must have run first.
    /// </summary>
    public static int GetMaxWaterTimesInDay()
    {
        return config.MaxWaterTimes;
    }

    public static bool GetGroupTreeAwardMiscConfig(int level, int groupLevel, 
        ref int honour_award, ref int exp_award, ref int money_award, 
        ref int item_award_ID, ref int item_award_count, bool isAmount=false)
    {
        if (AwardConfig == null)
        {
            // The dictionary is created before misc reference 12 is read, so if that reference is
            // missing on the first call, the empty dictionary stays and every later call returns
            // false without reading the reference again.
            AwardConfig = new Dictionary<int, List<MiscConfig>>();
            MiscReference misc = Global.misc_mgr.GetMiscReference(12);
            if (misc == null || misc.misc_conf == null)
                return false;
            for (int i = 0; i < misc.misc_conf.Length; i++)
            {
                int tree_level = misc.misc_conf[i].p1;
                if (!AwardConfig.ContainsKey(tree_level))
                    AwardConfig.Add(tree_level, new List<MiscConfig>());
                AwardConfig[tree_level].Add(misc.misc_conf[i]); 
            }
        }
        // Within the level's rows, the first one whose p2 equals groupLevel supplies the rewards.
        if (!AwardConfig.ContainsKey(level))
            return false;
        List<MiscConfig> configs = AwardConfig[level];
        for (int i = 0; i < configs.Count;i++ )
        {
            if (groupLevel != configs[i].p2)
                continue;
            // The outputs are written before the isAmount branch runs, so a false return from that
            // branch still leaves these unscaled values in the ref parameters.
            honour_award = configs[i].p3;
            exp_award = configs[i].p4;
            money_award = configs[i].p5;
            item_award_ID = configs[i].p6;
            item_award_count = configs[i].p7;
            if (isAmount)
            {
                GroupTreeAwardConfig award_config = null;
                if (!GetGroupTreeAwardConfig(groupLevel, ref award_config))
                    return false;
                // AmountAwardTimes is in ten-thousandths: 15000 gives 1.5, so honour 200 becomes
                // 300; each output is truncated to int.
                float award_rate = award_config.AmountAwardTimes / 10000f;
                honour_award = (int)(honour_award * award_rate);
                exp_award = (int)(exp_award * award_rate);
                money_award = (int)(money_award * award_rate);
                item_award_count = (int)(item_award_count * award_rate);
            }
            return true;
        }
        return false;
    }

    public static bool GetGroupTreeAwardConfig(int level, ref GroupTreeAwardConfig out_ref)
    {
        if (config == null)
            return false;
        if (config.GroupTreeAward == null)
            return false;
        // Group levels 0 and 1 both use GroupTreeAward[0], 2 uses [1] and 3 uses [2]; each case
        // first checks the array is long enough, and any other level returns false.
        switch (level)
        {
            case 0:
                if (0 >= config.GroupTreeAward.Length)
                    return false;
                out_ref = config.GroupTreeAward[0];
                return true;
            case 1:
                if (0 >= config.GroupTreeAward.Length)
                    return false;
                out_ref = config.GroupTreeAward[0];
                return true;
            case 2:
                if (1 >= config.GroupTreeAward.Length)
                    return false;
                out_ref = config.GroupTreeAward[1];
                return true;
            case 3:
                if (2 >= config.GroupTreeAward.Length)
                    return false;
                out_ref = config.GroupTreeAward[2];
                return true;
            default:
                return false;
        }
    }
}
