/// <summary>
/// Serves the cross-server 1V1 configuration for match flow, result rates and scores, and rank
/// rewards. SetConfig stores the config and passes both the ready map and the fight map to
/// SetDungeon with id 64. Rewards come from misc reference 23. GetAward reads the row for a 1-based
/// level and multiplies it by a rate. GetRankAward finds that rate from the rank bracket. The rate
/// getters tolerate a missing config, while the map, score and text getters need SetConfig to have
/// run.
/// </summary>
public class MiscCross1V1Proxy : MiscProxyT<Cross1V1Config>
{
    public MiscCross1V1Proxy() { }

    public static Cross1V1Config config { get; private set; }
    public override void SetConfig(object cfg)
    {
        config = (Cross1V1Config)cfg;
        SetDungeon(config.ReadyMapRefId, 64);
        SetDungeon(config.MapRefId, 64);
    }

    /// <summary>
    /// 准备报名文件
    /// </summary>
    public static int ReadyMapId
    {
        get { return config.ReadyMapRefId; }
    }

    /// <summary>
    /// Only the ready map counts as a match map; the fight map returns false.
    /// </summary>
    public static bool IsMatchMap(int mapid)
    { 
       return config.ReadyMapRefId == mapid;
    }

    /// <summary>
    /// 报名战斗场景
    /// </summary>
    public static int MapId
    {
        get { return config.MapRefId; }
    }

    /// <summary>
    /// Stored in ten-thousandths: 1500 becomes 0.15; a missing config gives 0.
    /// </summary>
    public static float WinRate
    {
        get { return config != null ? config.WinRate / 10000f : 0f; }
    }

    public static float LostRate
    {
        get { return config != null ? config.LostRate / 10000f : 0f; }
    }

    public static float DrawRate
    {
        get { return config != null ? config.DrawRate / 10000f : 0f; }
    }

    public static int WinScore
    {
        get { return config.WinScore; }
    }

    public static int LostScore
    {
        get { return config.LostScore; }
    }

    public static int DrawScore
    {
        get { return config.DrawScore; }
    }

    /// <summary>
    /// Brackets are half-open [MinRank, MaxRank) and the first match wins; none gives null.
    /// </summary>
    public static CrossRankAwardConfig GetRankAwardConfig(int rank)
    {
        if (config != null && config.Rank != null)
        {
            for (int i = 0; i < config.Rank.Length; i++)
            {
                if(rank >= config.Rank[i].MinRank && rank < config.Rank[i].MaxRank)
                    return config.Rank[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Level is 1-based: level 1 reads misc_conf[0]. money, exp, honour and reputation come from
    /// p2, p3, p4 and p5 times rate, truncated, e.g. p2 = 1000 at rate 0.15 gives 150. Outputs stay
    /// 0 on false.
    /// </summary>
    public static bool GetAward(int level, float rate, out int money, out int exp, out int reputation, out int honour)
    {
        money = exp = reputation = honour = 0;//先初始化输出值，避免编译器警告
        MiscReference misc = null;
        misc = Global.misc_mgr.GetMiscReference(23);
        if (misc == null)
            return false;
        if (misc.misc_conf == null)
            return false;

        level--;
        if (level < 0 || level > misc.misc_conf.Length - 1)
            return false;

        money = (int)(misc.misc_conf[level].p2 * rate);
        exp = (int)(misc.misc_conf[level].p3 * rate);
        honour = (int)(misc.misc_conf[level].p4 * rate);
        reputation = (int)(misc.misc_conf[level].p5 * rate);

        return true;
    }

    public static bool GetRankAward(int level, int rank, out int money, out int exp, out int reputation, out int honour)
    {
        money = exp = reputation = honour = 0;//先初始化输出值，避免编译器警告
        if (config == null || config.Rank == null)
            return false;
        float rate = 0;
        // No break, so the last matching bracket sets the rate; with no match the rate stays 0 and
        // GetAward still returns true with all rewards 0.
        for (int i = 0; i < config.Rank.Length;i++ )
        {
            if(rank >= config.Rank[i].MinRank && rank < config.Rank[i].MaxRank)
                rate = config.Rank[i].Rate / 10000f;
        }

        return GetAward(level, rate, out money, out exp, out reputation, out honour);
    }

    public static string Discription
    {
        get { return config.Introduce; }
    }

    public static SignItemInfo[] ClientAward
    {
        get { return config.ShowAward; }
    }
}
