/*
 * Settings for grain carts. ProvenderConfig holds interception limits, free and paid refresh
 * rules, interception reward odds by level gap, mail text, a refresh cooldown, the cart list and a
 * battle map. Free and paid refreshes share ProvenderRefreshRateConfig, each entry pairing a Rate
 * with a cart ID. ProvenderInfoConfig gives each cart's name, quality, instant-finish cost,
 * duration and reward ratio.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class ProvenderConfig
{    
    [Description("粮车被拦截次数")]
    public int Prov_Intercept { get; set; }
    
    [Description("玩家拦截次数")]
    public int Player_Intercept { get; set; }

    [Description("免费刷新粮车次数")]
    public int Free_Refresh_Count { get; set; }

    [Description("免费刷新几率配置")]
    public ProvenderRefreshRateConfig[] Free_Refresh_Rate { get; set; }

    [Description("付费刷新粮车消耗(元宝)")]
    public int Amount_Refresh_Cost { get; set; }
    
    [Description("付费刷新几率配置")]
    public ProvenderRefreshRateConfig[] Amount_Refresh_Rate { get; set; }

    [Description("打劫奖励几率配置")]
    public ProvenderInterceptRateConfig[] Intercept_Rate { get; set; }
    
    /// <summary>
    /// Parts per ten thousand, so 2000 means 20%.
    /// </summary>
    [Description("打劫成功奖励比例(万分比)")]
    public int Intercept_Success_Rate { get; set; }
    
    [Description("可见粮车数")]
    public int Visible_Count { get; set; }

    [Description("粮草邮件标题")]
    public string Title { get; set; }

    [Description("粮草邮件内容")]
    public string Content { get; set; }

    /// <summary>
    /// Seconds, so 600 is a ten-minute cooldown.
    /// </summary>
    [Description("粮车刷新CD 时间(秒)")]
    public int CDTime { get; set; }

    [Description("粮车信息")]
    public ProvenderInfoConfig[] Info { get; set; }

    [Description("打劫战斗地图id")]
    public int MapID { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class ProvenderRefreshRateConfig
{
    /// <summary>
    /// Unlike the rates described as parts per ten thousand, this Rate's description gives no unit.
    /// </summary>
    [Description("刷新几率")]
    public int Rate { get; set; }

    [Description("粮车ID")]
    public int ProvenderID { get; set; }    
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class ProvenderInterceptRateConfig
{
    /// <summary>
    /// Level gap between robber and target; nothing here says whether entries are sorted or how a
    /// gap falling between two entries is matched.
    /// </summary>
    [Description("打劫者与被打劫者等级差")]
    public int LevelInterval { get; set; }

    [Description("奖励几率(万分比)")]
    public int Rate { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class ProvenderInfoConfig
{
    [Description("粮车ID")]
    public int ID { get; set; }

    [Description("粮车名称")]
    public string Name { get; set; }

    [Description("粮车品质")]
    public int Quality { get; set; }

    [Description("立即完成消耗(元宝)")]
    public int Immeediate_Cost { get; set; }
    
    [Description("粮车完成耗时(秒)")]
    public int CompleteTime { get; set; }

    /// <summary>
    /// Parts per ten thousand, so 10000 is 100%.
    /// </summary>
    [Description("粮车奖励比率(万分比)")]
    public int Rate { get; set; }
}
