/// <summary>
/// Derives level fund info from the config's android array and the main player's levelFundType. The
/// current fund is the first entry whose type matches the player's. The maximum fund is simply the
/// last array entry. The minimum award level is the first item of the first fund. Each getter reads
/// the shared static config and returns null or 0 when it or an array is missing.
/// </summary>
public class MiscLevelFundProxy : MiscProxyT<LevelFundConfig>
{
    public MiscLevelFundProxy() { }
    public static LevelFundConfig config { get; private set; }
    public override void SetConfig(object cfg)
    {
        config = (LevelFundConfig)cfg;
    }

    /// <summary>
    /// Logs and returns null when no config is set; otherwise returns the android array as is.
    /// </summary>
    public static LevelFundInfo[] levelfundinfo
    {
        get
        {
            if (config == null)
            {
                LOG.Trace("等级基金未配置");
                return null;
            }
            return config.android;
        }
    }
    //获取当前等级对应的等级基金信息(包含所有馈赠)
    public static LevelFundInfo currentLevelFundInfo
    {
        get
        {
            LevelFundInfo info = null;
            LevelFundInfo[] levelfundinfo = MiscLevelFundProxy.levelfundinfo;
            if (levelfundinfo == null)
            {
                return null;
            }
            for (int i = 0; i < levelfundinfo.Length; ++i)
            {
                if (levelfundinfo[i].type == MainPlayer.Instance.levelFundType)
                {
                    info = levelfundinfo[i];
                    break;
                }
            }
            return info;
        }
    }

    //获取最大的等级基金信息
    public static LevelFundInfo maxLevelFundInfo
    {
        get 
        {
            if (levelfundinfo == null || levelfundinfo.Length <= 0)
            {
                return null;
            }
            return levelfundinfo[levelfundinfo.Length - 1];
        }
    }
    //获取最大的等级基金类型
    public static int maxLevelFundInfoType
    { 
        get 
        {
            if (maxLevelFundInfo == null)
            {
                return 0;
            }
            return maxLevelFundInfo.type;
        }
    }
    //取得当前等级基金馈赠的条数
    public static int maxCurrentFundAwardIndex
    {
        get
        {
            LevelFundInfo info = currentLevelFundInfo;
            if (info == null)
            {
                return 0;
            }
            return info.levelFundItemInfo.Length;
        }
    }
    //等级基金可以领取的最小等级
    public static int minLevelAward
    {
        get 
        {
            int minLevel = 0;
            LevelFundItemInfo[] levelFundItems = null;
            if (levelfundinfo != null && levelfundinfo.Length > 0)
            {
                levelFundItems = levelfundinfo[0].levelFundItemInfo;
            }
            if (levelFundItems != null && levelFundItems.Length > 0)
            {
                minLevel = levelFundItems[0].level;
            }
            return minLevel;
        }
    }
}
