/*
 * Keeps the country configuration set through SetConfig and answers lookups about official
 * positions, king avatars, vote costs, quest publishing intervals and reputation rank tips. Most
 * lookups index arrays by an official position, camp or occupation and fall back to -1, an empty
 * string, a "none" text or null when the config or index is missing. A few members are fixed
 * counts that do not read the config at all. ClearConfig empties the shared static config for
 * every caller.
 */
using LitJson;

public class MiscCountryConfig : MiscProxyT<CountryConfig>
{
    public const int COUNTRY_CIVY = 0;
    public const int COUNTRY_KING = 1;
    public MiscCountryConfig() { }
    public static CountryConfig config { get;  private set; }
    public override void SetConfig(object obj)
    {
        config = (CountryConfig)obj;
    }

    public void ClearConfig()
    {
        config = null;
    }

    /// <summary>
    /// An official position is treated as king only when it equals COUNTRY_KING (1); every other
    /// value, including COUNTRY_CIVY, returns false.
    /// </summary>
    public static bool IsKing(int Official)
    {
        return (Official == COUNTRY_KING);
    }

    /// <summary>
    /// Looks up KingAvatar by camp, then that entry's occupation array by occ; any null array, null
    /// entry or out-of-range index returns -1, e.g. camp 1 and occ 2 return
    /// KingAvatar[1].occupation[2].
    /// </summary>
    public static int GetKingAvatar(int camp, int occ)
    {
        if (config == null || config.KingAvatar == null || camp < 0 || camp >= config.KingAvatar.Length)
            return -1;
        KingAvatarConfig kingAvatarConfig = config.KingAvatar[camp];
        if (kingAvatarConfig == null || occ < 0 || occ >= kingAvatarConfig.occupation.Length)
            return -1;
        return kingAvatarConfig.occupation[occ];
    }
  
    /// <summary>
    /// Returns the IconName for the position, or an empty string when the position is negative,
    /// past the end, or the config is absent.
    /// </summary>
    public static string GetHeadString(int offcial)
    {
        if (offcial < 0 || config==null || config.Official == null || offcial >= config.Official.Length)
            return string.Empty;
        return config.Official[offcial].IconName;
    }
    /// <summary>
    /// Out-of-range positions or a missing config return the text for ErrorCodes.NONE rather than
    /// an empty string.
    /// </summary>
    public static string GetOfficialName(int official_position)
    {
        if (official_position < 0 || config == null || config.Official == null || official_position >= config.Official.Length)
            return ErrorCodes.GetText(ErrorCodes.NONE);
        return config.Official[official_position].Name;
    }

    public static ItemsConfig[] GetDailyAward(int official_position)
    {
        if (official_position < 0 || config == null || config.Official == null || official_position >= config.Official.Length)
            return null;
        return config.Official[official_position].DailyAward;
    }

    public static OfficialPositionConfig GetOfficial(int official_position)
    {
        if (official_position < 0 || config == null || config.Official == null || official_position >= config.Official.Length)
            return null;
        return config.Official[official_position];
    }

    /// <summary>
    /// Only the index range is checked, so config and VoteConfig must already be set before
    /// calling.
    /// </summary>
    public static int GetVoteCost(int index)
    {
        if (index < 0 || index >= config.VoteConfig.Length)
            return 0;
        return config.VoteConfig[index].CostAmount;
    }

    /// <summary>
    /// Picks the first bracket where MinLevel &lt;= level &lt; MaxLevel; with brackets [1,30) and
    /// [30,60), level 30 falls in the second. No match or no config gives 0.
    /// </summary>
    public static int GetPublishQuestInterval(int level)
    {
        if (config != null && config.PublishQuestInterval != null)
        {
            for (int i = 0; i < config.PublishQuestInterval.Length; i++)
            {
                if (config.PublishQuestInterval[i].MinLevel <= level && level < config.PublishQuestInterval[i].MaxLevel)
                    return config.PublishQuestInterval[i].Value;
            }
        }
        return 0;
    }

    /// <summary>
    /// These limits are fixed values and do not read the config.
    /// </summary>
    public static int SendGiftMaxCount { get { return 1; } }

    public static int PublishTaskMaxCount {get { return 1; }}

    public static int ForbidMaxCount { get { return 3; }}

    public static int BorderAlertMaxCount { get { return 1; } }

    /// <summary>
    /// Joins every tip with a trailing newline, so ["a","b"] becomes "a\nb\n"; a missing or empty
    /// array gives an empty string.
    /// </summary>
    public static string GetReputRankTips() 
    {
        string tips = string.Empty;
        if (config == null || config.ReputRankTips == null || config.ReputRankTips.Length <= 0)
            return tips;

        for (int i = 0; i < config.ReputRankTips.Length; i++)
        {
            tips += config.ReputRankTips[i] + "\n";
        }

        return tips;
    }
}
