/*
 * Holds the static country melee configuration handed in through SetConfig and exposes
 * null-tolerant accessors for the store list, first-camp award items and first-rank award items.
 * Every accessor checks the shared static config first and returns 0 or null when it or the needed
 * array is missing, so callers can run before SetConfig or after ClearConfig. The yuanBaoCD value
 * depends on this config being loaded but reads its number from Global.config.
 */
using LitJson;

public class MiscCountryMeleeConfig : MiscProxyT<CountryMeleeConfig>
{
    public const int GOLEM_MAX = 9;
    public MiscCountryMeleeConfig() { }
    public static CountryMeleeConfig config { get;  private set; }
    public override void SetConfig(object obj)
    {
        config = (CountryMeleeConfig)obj;
    }

    /// <summary>
    /// Resets the static config shared by every instance, so after this call every accessor in this
    /// class returns 0 or null until SetConfig runs again.
    /// </summary>
    public void ClearConfig()
    {
        config = null;
    }

    public static int countryWarStoreCount
    {
        get
        {
            if(config == null)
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
    /// Only the upper bound is checked here: an index equal to or past the store length yields
    /// null.
    /// </summary>
    public static CountryWarStoreConfig GetCountryMeleeStoreConfig(int index)
    {
        if (config == null)
            return null;
        if (config.Store == null || index >= config.Store.Length)
            return null;
        return config.Store[index];
    }
    
    public static ItemsConfig[] GetFirstCountryExAward()
    {
        if (config == null)
            return null;
        if (config.FirstCampAwardItems == null)
            return null;
        return config.FirstCampAwardItems;
    }

    /// <summary>
    /// Returns the Items of the first Rank entry only; a null Rank array yields null.
    /// </summary>
    public static ItemsConfig[] GetFirstManExAward()
    {
        if (config == null)
            return null;
        if (config.Rank == null)
            return null;
        return config.Rank[0].Items;
    }

    /// <summary>
    /// Although it checks this class's config and Store, the value comes from
    /// Global.config.country_melee.AmountCD, divided by 1000 with integer truncation, e.g. 2500
    /// becomes 2.
    /// </summary>
    public static int yuanBaoCD
    {
        get
        {
            if (config == null)
                return 0;
            if (config.Store == null)
                return 0;
            return Global.config.country_melee.AmountCD / 1000;
        }
    }
}
