/// <summary>
/// Keeps the imperial contest configuration and answers whether a map belongs to the contest and to
/// which round list. SetConfig stores the config and passes every First and Second map id to
/// SetDungeon with activity id 55. IsContestDungeon compares the id that
/// MiscDungeon.IsActivityDungeon reports against that same value. The round checks first require
/// that match, then scan the First or Second list for the map id. The time getters and round checks
/// read config without a null test, so SetConfig must run first.
/// </summary>
public class MiscContestProxy : MiscProxyT<ImperialContestConfig>
{
    public MiscContestProxy() { }
    public static ImperialContestConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = (ImperialContestConfig)cfg;
        for (int i = 0; i < config.First.Length; i++)
        {
            SetDungeon(config.First[i].MapID, 55);
        }
        for (int i = 0; i < config.Second.Length; i++)
        {
            SetDungeon(config.Second[i].MapID, 55);
        }
    }

    public static int GetTroutTime() { return config.TryoutTime; }

    public static int GetReadyTime() { return config.ReadyTime; }
    
    public static int GetFightTime() { return config.FightTime; }

    public static bool IsContestDungeon(int Ref)
    {
        int atid;
        if (!MiscDungeon.IsActivityDungeon(Ref, out atid))
            return false;
        return atid == 55;
    }
    public static bool IsContestFirstDungeon(int mapid)
    {
        if (!IsContestDungeon(mapid))
            return false;
        for (int i = 0; i < config.First.Length; i++)
        {
            if (config.First[i].MapID == mapid)
                return true;
        }
        return false;
    }

    public static bool IsContestSecondDungeon(int mapid)
    {
        if (!IsContestDungeon(mapid))
            return false;
        for (int i = 0; i < config.Second.Length; i++)
        {
            if (config.Second[i].MapID == mapid)
                return true;
        }
        return false;
    }
}
