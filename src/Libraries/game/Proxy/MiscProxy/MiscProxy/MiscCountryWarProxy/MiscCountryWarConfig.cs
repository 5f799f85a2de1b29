/*
 * Stores the country war configuration through SetConfig and turns it into store entries, map
 * rules and reward numbers. Map rules come from the map reference picked by the two camps, whose
 * MapDesc text is parsed as JSON. The two reward methods read a misc reference table row by a
 * 1-based level, scale its values by a rate, and return them through ref parameters. GetRankAward
 * also needs config.OP and the main player's official position. ClearConfig empties the static
 * config that every caller shares.
 */
using LitJson;

public class MiscCountryWarConfig : MiscProxyT<CountryWarConfig>
{
    public MiscCountryWarConfig() { }
    public static CountryWarConfig config { get; private set; }
    public override void SetConfig(object obj)
    {
        config = (CountryWarConfig)obj;
    }

    public void ClearConfig()
    {
        config = null;
    }

    public static int countryWarStoreCount
    {
        get
        {
            if (config == null)
                return 0;
            if (config.Store == null)
                return 0;
            return config.Store.Length;
        }
    }

    public static CountryWarStoreConfig[] GetCountryWarStoreConfigs()
    {
        if (config == null)
            return null;
        if (config.Store == null)
            return null;
        return config.Store;
    }
    /// <summary>
    /// Returns null when the config or Store is missing, or when the index is at or past the store
    /// length.
    /// </summary>
    public static CountryWarStoreConfig GetCountryWarStoreConfig(int index)
    {
        if (config == null)
            return null;
        if (config.Store == null || index >= config.Store.Length)
            return null;
        return config.Store[index];
    }

    /// <summary>
    /// The map index is the sum of the two camp numbers, so camps 0 and 2 and camps 1 and 1 both
    /// read MapID[2].
    /// </summary>
    public static CountryWarRule GetCountryWarRule(int camp1, int camp2)
    {
        if (config == null)
            return null;

        int index = camp1 + camp2;
        if (config.MapID == null || index >= config.MapID.Length)
            return null;

        // The map reference's MapDesc is parsed with LitJson into a CountryWarRule; a
        // JsonException is logged and leaves the result null.
        MapReference mr = Global.mapr_mgr.GetReference(config.MapID[index]);
        if (mr == null)
            return null;

        CountryWarRule rule = null;
        try 
        {
            rule = JsonMapper.ToObject<CountryWarRule>(mr.MapDesc);
        }
        catch (JsonException ex)
        {
            LOG.Trace("Error: CountryWar MapDesc(Json),  MapID={0}, message:{1}", config.MapID, ex.Message);
        }
        return rule;
    }

    /// <summary>
    /// Returns the OP entry only for an index in [0, OP.Length); every other case returns null.
    /// </summary>
    public static CountryWarOPConfig GetCountryWarOPConfig(int op_id)
    {
        if (config != null && config.OP != null && op_id >= 0 && op_id < config.OP.Length)
        {
            return config.OP[op_id];
        }
        return null;
    }

    /// <summary>
    /// Reads row level-1 of misc reference 21. The money, exp, reputation and honour outputs are
    /// p2, p3, p5 and p4 of that row. Each is multiplied by rate and truncated to int. On a false
    /// return, the ref values are left as the caller passed them.
    /// </summary>
    public static bool GetRankAward(int level, float rate, ref int money, ref int exp, ref int reputation, ref int honour)
    {
        MiscReference misc = null;
        misc = Global.misc_mgr.GetMiscReference(21);
        if (misc == null)
            return false;
        if (misc.misc_conf == null)
            return false;

        level--;
        if (level < 0 || level > misc.misc_conf.Length - 1)
            return false;

        // config and config.OP must be set here, and the main player's official_position must
        // index OP, as neither is range-checked.
        CountryWarOPConfig op_conf = config.OP[MainPlayer.Instance.official_position];
        if (op_conf == null)
            return false;

        // The incoming rate is scaled by the OP entry's Rate, divided by 10000 twice.
        rate *= op_conf.Rate / 10000f / 10000f;

        money = (int)(misc.misc_conf[level].p2 * rate);
        exp = (int)(misc.misc_conf[level].p3 * rate);
        reputation = (int)(misc.misc_conf[level].p5 * rate);
        honour = (int)(misc.misc_conf[level].p4 * rate);
        LOG.Trace("op_conf.Rate={0}, rate={1}, p2={2}, p3={3}, p4={4}, p5={5}, official_position={6}", op_conf.Rate, rate, misc.misc_conf[level].p2, misc.misc_conf[level].p3, misc.misc_conf[level].p4, misc.misc_conf[level].p5, MainPlayer.Instance.official_position);

        return true;
    }

    /// <summary>
    /// Same row layout as GetRankAward but reads misc reference 22 and applies the caller's rate
    /// unscaled, e.g. p2 = 500 with rate 2 gives money 1000.
    /// </summary>
    public static bool GetOPAward(int level, float rate, ref int money, ref int exp, ref int reputation, ref int honour)
    {
        MiscReference misc = null;
        misc = Global.misc_mgr.GetMiscReference(22);
        if (misc == null)
            return false;
        if (misc.misc_conf == null)
            return false;

        level--;
        if (level < 0 || level > misc.misc_conf.Length - 1)
            return false;

        money = (int)(misc.misc_conf[level].p2 * rate);
        exp = (int)(misc.misc_conf[level].p3 * rate);
        reputation = (int)(misc.misc_conf[level].p5 * rate);
        honour = (int)(misc.misc_conf[level].p4 * rate);

        return true;
    }
}
