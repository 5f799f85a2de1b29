/*
 * Settings for a soul offering draw. SoulTempleConfig holds tip and mail text plus
 * SoulTempleBtnConfig entries. Each button entry sets a cooldown, tips, free uses, single and
 * ten-draw yuanbao costs and model IDs to show. It also has a CountMap of SoulTempleCountConfig
 * entries, each pairing a draw count with an ItemsConfig rate list.
 */
using System.ComponentModel;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class SoulTempleConfig
{
    [Description("祭魂录提示信息")]
    public string Tips { get; set; }

    [Description("温馨提示")]
    public string WarmPrompt { get; set; }

    [Description("战神殿邮件标题")]
    public string Title { get; set; }

    [Description("战神殿邮件内容")]
    public string Content { get; set; }

    [Description("祭魂按钮信息")]
    public SoulTempleBtnConfig[] Btn { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SoulTempleBtnConfig
{
    /// <summary>
    /// Seconds, so 3600 is one hour.
    /// </summary>
    [Description("祭魂CD时间(单位：秒)")]
    public int CdTime { get; set; }

    [Description("祭魂提示")]
    public string Tips { get; set; }

    [Description("首抽提示")]
    public string FirstTips { get; set; }

    [Description("十连抽提示")]
    public string TenEvenPumpTips { get; set; }

    [Description("祭魂免费次数")]
    public int FreeCount { get; set; }

    [Description("元宝祭魂消耗")]
    public int CostAmount { get; set; }

    [Description("十连抽消耗元宝")]
    public int TenEvenPumpCost { get; set; }

    [Description("显示的战魂模型id")]
    public int[] ShowSoulID { get; set; }

    /// <summary>
    /// Nothing here enforces distinct Count values or says how a draw count absent from CountMap is
    /// handled.
    /// </summary>
    [Description("次数映射")]
    public SoulTempleCountConfig[] CountMap { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SoulTempleCountConfig
{
    [Description("祭魂次数")]
    public int Count { get; set; }
    [Description("道具几率配置")]
    public ItemsConfig[] ItemRate { get; set; }
}
