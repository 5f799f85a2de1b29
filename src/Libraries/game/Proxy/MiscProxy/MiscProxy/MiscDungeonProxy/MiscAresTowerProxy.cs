/// <summary>
/// Exposes the Ares tower config: its start map, level count, cumulative wipe cost, boss names and
/// item awards by 0-based level. SetConfig registers the map with SetDungeon under id 47, the same
/// value IsAresTowerDungeon compares against. Lookups reject out-of-range levels with -1, an empty
/// string or null, and skip null level entries. Every lookup reads config without a null test, so
/// SetConfig must run first.
/// </summary>
public class MiscAresTowerProxy : MiscProxyT<MarsTowerConfig>
{
    public MiscAresTowerProxy() { }
    public static MarsTowerConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = (MarsTowerConfig)cfg;
        SetDungeon(config.MapID, 47);
    }

    /// <summary>
    /// 活动开始的场景
    /// </summary>
    /// <returns></returns>
    public static int MapID()
    {
        return config.MapID;
    }

    //是否是战神塔副本
    public static bool IsAresTowerDungeon(int Ref)
    {
        int atid;
        if (!MiscDungeon.IsActivityDungeon(Ref, out atid))
            return false;
        return atid == 47;
    }


    public static int GetLevelCount()
    {
        return config.Levels.Length;
    }

    /// <summary>
    /// Sums WipeCost over levels 0 through level inclusive, skipping null entries; costs [10,20,30]
    /// at level 1 give 30.
    /// </summary>
    public static int GetWipCost(int level)
    {
        if (level < 0 || level >= config.Levels.Length)
            return -1;
        int price = 0;
        for (int i = 0; i <= level; i++)
        {
            MarsTowerLevelConfig c = config.Levels[i];
            if (c != null)
                price += c.WipeCost;
        }
        return price;
    }

    public static string GetBossName(int level)
    {
        if (level < 0 || level >= config.Levels.Length)
            return string.Empty;
        MarsTowerLevelConfig c = config.Levels[level];
        if (c != null)
            return c.BossName;
        return string.Empty;
    }

    public static ItemsConfig[] GetItemAward(int level)
    {
        if (level < 0 || level >= config.Levels.Length)
            return null;
        MarsTowerLevelConfig c = config.Levels[level];
        if (c != null)
            return c.Awards;
        return null;
    }
}
