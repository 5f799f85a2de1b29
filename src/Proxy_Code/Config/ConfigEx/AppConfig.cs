/*
 * Plain configuration classes made only of public auto-properties, with no logic and no
 * validation, describe game tables: god weapons, country war and melee, single-pay and spend
 * rewards, the sword pool arena, timed exchanges, monthly sign-in, VIP and task-market mail
 * rewards, cross-server 1v1 and 3v3, channel priority, month-card score, a lucky wheel, recharge
 * payback, a red envelope and spiritual pulse medicines. Each root type nests arrays of child
 * config classes, so one object holds a whole table. CountryWarRankConfig, CountryWarOPConfig and
 * CountryWarStoreConfig are shared by both country war and melee. Ranges, units and array pairings
 * are kept only by the data.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using Config;

/// <summary>
/// ExpandableObjectConverter lets a PropertyGrid list this object's properties under a collapsible
/// node instead of one read-only text, and each Description string becomes that field's help text;
/// most classes here repeat this pattern.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))] 
public class GodWeaponConfig
{
    /// <summary>
    /// The explicit empty constructor does nothing beyond the default one; it only keeps the type
    /// creatable with no arguments.
    /// </summary>
    public GodWeaponConfig()
    {
    }

    [Description("CD")]
    public int[] cd { get; set; }

    /// <summary>
    /// Entries of advancement data; each pairs an item cost with a lucky value and a base success
    /// chance.
    /// </summary>
    [Description("进阶")]
    public GodWeaponLevelUp[] levelup { get; set; }

    [Description("神兵公式参数")]
    public int[] factor { get; set; }

    /// <summary>
    /// A single opening level for attribute bias, unlike soulstoneopen, which holds several levels
    /// for soul stones.
    /// </summary>
    [Description("属性偏向开启等级")]
    public int open { get; set; }

    [Description("魂石开放等级")]
    public int[] soulstoneopen { get; set; }

    /// <summary>
    /// Per its description, the step by which the weapon speed-up cost drops for players without
    /// VIP.
    /// </summary>
    [Description("非vip的神兵加速消耗递减")]
    public int consume { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))] 
public class GodWeaponLevelUp
{
    public GodWeaponLevelUp()
    {
    }

    [Description("物品消耗ID")]
    public short ItemCostID { get; set; }

    [Description("物品消耗数量")]
    public int ItemCostCount { get; set; }

    [Description("幸运值")]
    public int luckyvalue { get; set; }

    [Description("进阶基础概率")]
    public int baseper { get; set; }
}

/////////////////////////////////////////////////////////////////////////////////////////////////////////
// 国战配置表
/////////////////////////////////////////////////////////////////////////////////////////////////////////
[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryWarConfig
{
    public CountryWarConfig()
    {
    }

    /// <summary>
    /// Each monster entry grants three separate scores on death, for the player, the country and
    /// the players of that country, plus two announcement flags.
    /// </summary>
    [Description("场景内怪物配置")]
    public CountryWarMonsterConfig[] Monsters { get; set; }

    /// <summary>
    /// Buff used as protection for the weaker country.
    /// </summary>
    [Description("弱国保护Buff")]
    public int BuffID { get; set; }

    [Description("水晶SN")]
    public int[] CrystalSN { get; set; }

    [Description("城防SN")]
    public int[] DefenceSN { get; set; }

    /// <summary>
    /// The description ties the map IDs to the sum of the two warring camps.
    /// </summary>
    [Description("国战地图ID,交战阵营之和")]
    public int[] MapID { get; set; }

    [Description("国战官职相关")]
    public CountryWarOPConfig[] OP { get; set; }

    [Description("国战积分榜相关")]
    public CountryWarRankConfig[] Rank { get; set; }

    /// <summary>
    /// Rates here are per ten-thousand, so 10000 means 100%: with WinRate 1500, a base reward of
    /// 200 times 1500 divided by 10000 gives a bonus of 30.
    /// </summary>
    [Description("国战胜利加成比率(万分比)")]
    public int WinRate { get; set; }

    [Description("国战失败加成比率(万分比)")]
    public int LostRate { get; set; }

    [Description("国战平局加成比率(万分比)")]
    public int DrawRate { get; set; }

    /// <summary>
    /// Shop entries, each with a price in yuanbao and a cooldown.
    /// </summary>
    [Description("国战商店")]
    public CountryWarStoreConfig[] Store { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryWarMonsterConfig
{
    public CountryWarMonsterConfig()
    {
    }

    [Description("怪物ID")]
    public int ID { get; set; }

    [Description("怪物死亡时玩家获得的积分")]
    public int PlayerScore { get; set; }

    [Description("怪物死亡时国家获得的积分")]
    public int CountryScore { get; set; }

    /// <summary>
    /// Unlike PlayerScore, which goes to a single player, ShareScore goes to each player of the
    /// country, per its description.
    /// </summary>
    [Description("怪物死亡时本国玩家获得的积分")]
    public int ShareScore { get; set; }

    /// <summary>
    /// DieAllTip announces to the whole server and DieMapTip only inside the map; the two flags are
    /// independent, so both, one or neither can be set.
    /// </summary>
    [Description("怪物死亡时是否全服公告")]
    public bool DieAllTip { get; set; }

    [Description("怪物死亡时是否地图内公告")]
    public bool DieMapTip { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryWarOPConfig
{
    public CountryWarOPConfig()
    {
    }

    /// <summary>
    /// Whether a player's death is announced for this post.
    /// </summary>
    [Description("玩家死亡提示")]
    public bool NeedTip { get; set; }
    
    /// <summary>
    /// Reward bonus for the post, per ten-thousand: 2000 adds 20%.
    /// </summary>
    [Description("玩家奖励加成比例(万分比)")]
    public int Rate { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryWarRankConfig
{
    public CountryWarRankConfig()
    {
    }

    /// <summary>
    /// Rank bands are half-open: MinRank is included and MaxRank is not, so MinRank 1 with MaxRank
    /// 4 covers ranks 1, 2 and 3, and a next band starting at 4 leaves neither a gap nor an
    /// overlap.
    /// </summary>
    [Description("积分榜最小名次(包含)")]
    public int MinRank { get; set; }

    [Description("积分榜最大名次(不包含)")]
    public int MaxRank { get; set; }

    /// <summary>
    /// Per ten-thousand, like the other rates: 5000 means half.
    /// </summary>
    [Description("加成比例(万分比)")]
    public int Rate { get; set; }

    [Description("奖励道具")]
    public ItemsConfig[] Items { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryWarStoreConfig
{
    public CountryWarStoreConfig()
    {
    }

    /// <summary>
    /// Reference ID of the item on sale.
    /// </summary>
    [Description("物品REFID")]
    public int ItemId { get; set; }

    /// <summary>
    /// Price in yuanbao; the unit of CD is not given here.
    /// </summary>
    [Description("价格(元宝)")]
    public int Price { get; set; }

    [Description("冷却时间")]
    public int CD { get; set; }
}


/////////////////////////////////////////////////////////////////////////////////////////////////////////
// 混战配置表
/////////////////////////////////////////////////////////////////////////////////////////////////////////
[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryMeleeConfig
{
    public CountryMeleeConfig()
    {
    }

    /// <summary>
    /// Per-statue settings for the melee scene.
    /// </summary>
    [Description("场景内石像配置")]
    public CountryMeleeGolemConfig[] Golems { get; set; }

    /// <summary>
    /// Weak-country protection buff; the description gives it as level 10.
    /// </summary>
    [Description("弱国保护Buff,10级")]
    public int BuffID { get; set; }

    /// <summary>
    /// Cooldown for reviving with yuanbao, in milliseconds, so 30000 is 30 seconds.
    /// </summary>
    [Description("元宝复活CD,毫秒")]
    public int AmountCD { get; set; }

    /// <summary>
    /// An array of per-ten-thousand score bonuses tied to the number of statues held, per its
    /// description.
    /// </summary>
    [Description("石像数量积分加成(万分比)")]
    public int[] GolemCountRate { get; set; }

    [Description("石像奉献buff")]
    public int GolemBuffID { get; set; }

    /// <summary>
    /// Multiplier per ten-thousand: 20000 doubles the score from crystal fragments, and
    /// KillFragmentRate does the same for killing a fragment carrier.
    /// </summary>
    [Description("水晶碎片积分倍率(万分比)")]
    public int FragmentRate { get; set; }

    [Description("击杀水晶碎片玩家积分倍率(万分比)")]
    public int KillFragmentRate { get; set; }

    /// <summary>
    /// A single map here, unlike the MapID array in CountryWarConfig.
    /// </summary>
    [Description("混战地图ID")]
    public int MapID { get; set; }
    
    /// <summary>
    /// Index 0 is the strongest country, 1 the second and 2 the weakest, so three entries cover
    /// every standing: [12000, 10000, 8000] gives 120%, 100% and 80%.
    /// </summary>
    [Description("混战国家奖励倍率(万分比)0:最强，1:次，2:弱")]
    public int[] CampRate { get; set; }

    /// <summary>
    /// Ratio, per ten-thousand, between the rank base reward and the army pay base reward.
    /// </summary>
    [Description("排名基准奖励与军饷基准奖励倍率(万分比)")]
    public int RankAwardRate { get; set; }

    /// <summary>
    /// Same half-open rank bands as in country war, shared through CountryWarRankConfig.
    /// </summary>
    [Description("混战积分榜相关")]
    public CountryWarRankConfig[] Rank { get; set; }

    [Description("最强国成员奖励道具")]
    public ItemsConfig[] FirstCampAwardItems { get; set; }

    [Description("混战官职相关")]
    public CountryWarOPConfig[] OP { get; set; }

    [Description("混战战商店")]
    public CountryWarStoreConfig[] Store { get; set; }

    /// <summary>
    /// Score for killing a player; the property name is kept as spelled.
    /// </summary>
    [Description("击杀玩家获得的积分")]
    public int PlayerSocre { get; set; }

    /// <summary>
    /// Buff granted for killing a crystal fragment.
    /// </summary>
    [Description("击杀水晶碎片Buff")]
    public int CrystalBuffID { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryMeleeGolemConfig
{
    public CountryMeleeGolemConfig()
    {
    }

    [Description("石像名称")]
    public string Name { get; set; }

    /// <summary>
    /// A statue scores from three sources: its death, periodic system additions and the end of the
    /// activity.
    /// </summary>
    [Description("石像死亡积分")]
    public int DeadScore { get; set; }

    [Description("石像系统增加积分")]
    public int SystemScore { get; set; }

    [Description("石像活动结束积分")]
    public int EndScore { get; set; }

    /// <summary>
    /// Appearance per owning camp, where index 0, 1 and 2 are Shu, Wei and Wu, so three entries are
    /// needed.
    /// </summary>
    [Description("石像归属外观ID,0，1，2，蜀魏吴")]
    public int[] OWnerCampAppearID { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class SinglePayConfig
{
    public SinglePayConfig()
    {
    }

    /// <summary>
    /// Tiers of single-payment rewards.
    /// </summary>
    [Description("配置项")]
    public SinglePayItem[] items { get; set; }
}

public class SinglePayItem
{
    public SinglePayItem()
    {
    }

    /// <summary>
    /// Yuanbao amount of a single payment that earns this tier's items.
    /// </summary>
    [Description("元宝")]
    public int amount { get; set; }

    [Description("奖励")]
    public ItemsConfig[] items { get; set; }
}
//比试场分数.
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SwordPoolScoreConfig
{
    public SwordPoolScoreConfig()
    {
    }
    /// <summary>
    /// Each entry pairs an upper value with the score it awards; SwordPoolConfig holds lists of
    /// these for potion use and for clear time.
    /// </summary>
    [Description("最大值")]
    public int max_value { get; set; }
    [Description("对应分数")]
    public int score { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class SwordPoolRewardConfig
{
    public SwordPoolRewardConfig()
    {
    }

    /// <summary>
    /// Copper coins and experience for this reward row.
    /// </summary>
    [Description("铜钱")]
    public int money { get; set; }

    [Description("经验")]
    public int exp { get; set; }

    /// <summary>
    /// Two fixed item slots as id and count pairs, not an array, so a row can hold at most two
    /// kinds of item.
    /// </summary>
    [Description("道具1")]
    public int item_id1 { get; set; }

    [Description("道具数量1")]
    public int item_count1 { get; set; }

    [Description("道具2")]
    public int item_id2 { get; set; }

    [Description("道具数量2")]
    public int item_count2 { get; set; }

    /// <summary>
    /// Score needed for the row; map_id and score_level tie it to a map and a score grade.
    /// </summary>
    [Description("需要分数")]
    public int need_score { get; set; }

    [Description("对应地图")]
    public int map_id { get; set; }

    [Description("分数等级")]
    public int score_level { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class SwordPoolMapConfig
{
    public SwordPoolMapConfig()
    {
    }

    [Description("地图Id")]
    public int map_id { get; set; }

    /// <summary>
    /// Yuanbao cost of sweeping this map.
    /// </summary>
    [Description("扫荡花费元宝")]
    public int wipe_cost { get; set; }
}

/* 比武场配置
 * 
 */
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SwordPoolConfig
{
    public SwordPoolConfig()
    {
    }

    /// <summary>
    /// Per its description, one entry per difficulty, four in all.
    /// </summary>
    [Description("地图id(4个难度)")]
    public SwordPoolMapConfig[] maps { get; set; }

    [Description("血瓶评分标准")]
    public SwordPoolScoreConfig[] hp_bottle_score { get; set; }

    [Description("通关时间评分标准")]
    public SwordPoolScoreConfig[] time_score { get; set; }

    [Description("奖励")]
    public SwordPoolRewardConfig[] reward { get; set; }
}

/* 消费送奖励
 * 
 */
[TypeConverter(typeof(ExpandableObjectConverter))]
public class CostAmountConfig
{
    public CostAmountConfig()
    {
    }

    /// <summary>
    /// Tiers of rewards for spending.
    /// </summary>
    [Description("配置项")]
    public CostAmountItem[] items { get; set; }
}

public class CostAmountItem
{
    public CostAmountItem()
    {
    }

    /// <summary>
    /// Yuanbao spent to reach this tier.
    /// </summary>
    [Description("元宝")]
    public int amount { get; set; }

    [Description("奖励")]
    public ItemsConfig[] items { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class TimeLimitItemExchangeConfig
{
    public TimeLimitItemExchangeConfig()
    {
    }

    /// <summary>
    /// Exchange rules for the time-limited event.
    /// </summary>
    [Description("配置项")]
    public TimeLimitItemExchangeItem[] items { get; set; }
}


[TypeConverter(typeof(ExpandableObjectConverter))]
public class TimeLimitItemExchangeItem
{
    public TimeLimitItemExchangeItem()
    { }

    /// <summary>
    /// source_item_count of the source item turns into dest_item_count of the destination item, for
    /// example 10 of one for 1 of the other.
    /// </summary>
    [Description("源物品id")]
    public int source_item_id { get; set; }

    [Description("源物品数量")]
    public int source_item_count { get; set; }

    [Description("目标物品id")]
    public int dest_item_id { get; set; }

    [Description("目标物品数量")]
    public int dest_item_count { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class MonthSignConfig
{
    public MonthSignConfig()
    {
    }
    
    /// <summary>
    /// day_rewards holds per-day items; month_rewards holds full-attendance rewards.
    /// </summary>
    [Description("天数奖励")]
    public MonthDaySignReward[] day_rewards { get; set; }

    [Description("全勤奖")]
    public MonthMonthSignReward[] month_rewards { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class MonthDaySignReward
{
    public MonthDaySignReward()
    {
    }

    /// <summary>
    /// Both fields share the same description; item_id is the reward item and item_count its
    /// quantity.
    /// </summary>
    [Description("天数奖励")]
    public int item_id { get; set; }

    [Description("天数奖励")]
    public int item_count { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class MonthMonthSignReward
{
    public MonthMonthSignReward()
    { }
    /// <summary>
    /// Number of sign-in days required for this full-attendance reward.
    /// </summary>
    [Description("需要天书")]
    public int need_day { get; set; }

    [Description("物品奖励1")]
    public int item_id1 { get; set; }

    [Description("物品奖励数量1")]
    public int item_count1 { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class VipLevelReward
{
    public VipLevelReward()
    { }

    /// <summary>
    /// VIP level as a short.
    /// </summary>
    [Description("vip等级")]
    public short vip_level { get; set; }

    [Description("奖励金币")]
    public int money { get; set; }

    /// <summary>
    /// Three separate item lists, haojie, yueling and tianji, so rewards can differ by that choice.
    /// </summary>
    [Description("豪杰奖励道具")]
    public ItemsConfig[] haojie_items { get; set; }

    [Description("月翎奖励道具")]
    public ItemsConfig[] yueling_items { get; set; }

    [Description("天机奖励道具")]
    public ItemsConfig[] tianji_items { get; set; }

}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class VipLevelRewardConfig
{
    public VipLevelRewardConfig()
    { }

    /// <summary>
    /// Mail title and body sent with VIP level rewards.
    /// </summary>
    [Description("邮件标题")]
    public string email_title { get; set; }

    [Description("邮件内容")]
    public string email_content { get; set; }

    [Description("vip等级邮件奖励")]
    public VipLevelReward[] vip_level_reward { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TaskMarketReward
{
    public TaskMarketReward()
    { }

    /// <summary>
    /// Gift package ID, held as a string, unlike the numeric IDs used elsewhere.
    /// </summary>
    [Description("道具礼包id")]
    public string payitem { get; set; }

    /// <summary>
    /// Level and step of the task market, both shorts.
    /// </summary>
    [Description("等级")]
    public short level { get; set; }

    [Description("步骤")]
    public short step { get; set; }

    [Description("奖励金币")]
    public int money { get; set; }

    [Description("奖励道具")]
    public ItemsConfig[] items { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class TaskMarketRewardConfig
{
    public TaskMarketRewardConfig()
    { }

    [Description("邮件标题")]
    public string email_title { get; set; }

    [Description("邮件内容")]
    public string email_content { get; set; }

    [Description("任务集市邮件奖励")]
    public TaskMarketReward[] task_market_reward { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class Cross1V1Config
{
    public Cross1V1Config()
    {
    }

    /// <summary>
    /// ReadyMapRefId is the matching map and MapRefId the battle map.
    /// </summary>
    [Description("匹配地图REFID")]
    public int ReadyMapRefId { get; set; }

    [Description("地图REFID")]
    public int MapRefId { get; set; }

    /// <summary>
    /// Bonus rates per ten-thousand by result, next to flat score awards for win, loss and draw.
    /// </summary>
    [Description("跨服战胜利加成比率(万分比)")]
    public int WinRate { get; set; }

    [Description("跨服战失败加成比率(万分比)")]
    public int LostRate { get; set; }

    [Description("跨服战平局加成比率(万分比)")]
    public int DrawRate { get; set; }

    [Description("跨服战胜利积分")]
    public int WinScore { get; set; }

    [Description("跨服战失败积分")]
    public int LostScore { get; set; }

    [Description("跨服战平局积分")]
    public int DrawScore { get; set; }

    /// <summary>
    /// Rank bands whose items are SignItemInfo rather than ItemsConfig.
    /// </summary>
    [Description("跨服战积分榜相关")]
    public CrossRankAwardConfig[] Rank { get; set; }

    [Description("邮件标题")]
    public string MailTitle { get; set; }

    [Description("邮件内容")]
    public string MailContent { get; set; }

    /// <summary>
    /// Activity introduction text and the rewards shown for it.
    /// </summary>
    [Description("活动介绍")]
    public string Introduce { get; set; }

    [Description("活动显示奖励")]
    public SignItemInfo[] ShowAward { get; set; }
}


/// <summary>
/// Same fields as Cross1V1Config, but a separate type, so a change to one is not carried to the
/// other.
/// </summary>
public class Cross3V3Config
{
    public Cross3V3Config()
    {
    }

    [Description("匹配地图REFID")]
    public int ReadyMapRefId { get; set; }

    [Description("地图REFID")]
    public int MapRefId { get; set; }

    [Description("跨服战胜利加成比率(万分比)")]
    public int WinRate { get; set; }

    [Description("跨服战失败加成比率(万分比)")]
    public int LostRate { get; set; }

    [Description("跨服战平局加成比率(万分比)")]
    public int DrawRate { get; set; }

    [Description("跨服战胜利积分")]
    public int WinScore { get; set; }

    [Description("跨服战失败积分")]
    public int LostScore { get; set; }

    [Description("跨服战平局积分")]
    public int DrawScore { get; set; }

    [Description("跨服战积分榜相关")]
    public CrossRankAwardConfig[] Rank { get; set; }

    [Description("邮件标题")]
    public string MailTitle { get; set; }

    [Description("邮件内容")]
    public string MailContent { get; set; }

    [Description("活动介绍")]
    public string Introduce { get; set; }

    [Description("活动显示奖励")]
    public SignItemInfo[] ShowAward { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class CrossRankAwardConfig
{
    public CrossRankAwardConfig()
    {
    }

    /// <summary>
    /// Half-open bands as in CountryWarRankConfig: MinRank included, MaxRank excluded.
    /// </summary>
    [Description("积分榜最小名次(包含)")]
    public int MinRank { get; set; }

    [Description("积分榜最大名次(不包含)")]
    public int MaxRank { get; set; }

    [Description("加成比例(万分比)")]
    public int Rate { get; set; }

    [Description("奖励道具")]
    public SignItemInfo[] item { get; set; }
}

//平台优先级.
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ChannelPriority
{
    public ChannelPriority()
    {
    }

    /// <summary>
    /// Channel names as a string array.
    /// </summary>
    [Description("渠道名")]
    public string[] channels { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class MonthCardScoreConfig
{
    public MonthCardScoreConfig()
    { }
    /// <summary>
    /// Wealth gain rate per ten-thousand: 500 turns a base of 1000 into 50.
    /// </summary>
    [Description("财富值获得比例(万分比)")]
    public int rate{ get; set; }

    /// <summary>
    /// Cost of exchanging for a month card.
    /// </summary>
    [Description("兑换月卡消耗")]
    public int exchange { get; set; }
}



public class LuckyWheelItem
{
    public LuckyWheelItem()
    { }

    [Description("道具ID")]
    public int id { get; set; }

    [Description("道具数量")]
    public int count { get; set; }

    /// <summary>
    /// An array of winning chances rather than one value, so one item can carry several chances.
    /// </summary>
    [Description("中奖概率")]
    public int[] rate { get; set; }

}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LuckyWheelAwardConfig
{
    public LuckyWheelAwardConfig()
    { }

    /// <summary>
    /// Yuanbao cost of a draw.
    /// </summary>
    [Description("消耗元宝")]
    public int amount_cast { get; set; }

    [Description("转盘奖励")]
    public LuckyWheelItem[] draw_award { get; set; }

    /// <summary>
    /// Draw-count stages.
    /// </summary>
    [Description("抽奖次数阶段")]
    public int[] draw_count { get; set; }

    /// <summary>
    /// Rank rewards reuse the same item type as the wheel rewards.
    /// </summary>
    [Description("排行榜奖励")]
    public LuckyWheelItem[] rank_award { get; set; }

    /// <summary>
    /// Separate mail texts for rank rewards and for draw rewards.
    /// </summary>
    [Description("排行榜邮件标题")]
    public string mail_title { get; set; }

    [Description("排行榜邮件内容")]
    public string mail_content { get; set; }

    [Description("抽奖邮件标题")]
    public string draw_mail_title { get; set; }

    [Description("抽奖邮件内容")]
    public string draw_mail_content { get; set; }
}


[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLPayBackAmountArrayConfig
{
    public TLPayBackAmountArrayConfig()
    {
    }
    /// <summary>
    /// One entry per recharge tier.
    /// </summary>
    [Description("每个充值档次的配置")]
    public TLPayBackAmountConfig[] config { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class TLPayBackAmountConfig
{
    public TLPayBackAmountConfig()
    {
    }
    [Description("说明")]
    public string tip { get; set; }

    /// <summary>
    /// Recharge amount of the tier; amount is the yuanbao paid back.
    /// </summary>
    [Description("充值额度")]
    public int value { get; set; }

    [Description("返现元宝配置")]
    public int amount { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LuckRedEnvelopeConfig
{
    public LuckRedEnvelopeConfig()
    {
    }

    /// <summary>
    /// Time sections of the red envelope.
    /// </summary>
    [Description("福运红包")]
    public LTSection[] config { get; set; }
    
    /// <summary>
    /// totalamount is split among num people: 1000 among 10 averages 100 each; titleamount is the
    /// number shown in the prompt.
    /// </summary>
    [Description("元宝总数")]
    public int totalamount { get; set; }

    [Description("分配人数")]
    public int num { get; set; }

    [Description("元宝提示数")]
    public int titleamount { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class LTSection
{
    public LTSection()
    {
    }
    /// <summary>
    /// Optional index, a text description and an opening time in seconds, so 3600 is one hour.
    /// </summary>
    [Description("索引(可选)")]
    public int index { get; set; }
    [Description("描述")]
    public string comment { get; set; }
    [Description("开启时间(秒)")]
    public int time { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class PreciousMedicinesRecycle
{
    public PreciousMedicinesRecycle()
    {
    }

    /// <summary>
    /// One field holds either a quality or an item ID, per its description.
    /// </summary>
    [Description("品质或ID")]
    public int need_info { get; set; }
    /// <summary>
    /// Despite the name, the description marks this as money returned.
    /// </summary>
    [Description("返还money")]
    public int cost_money { get; set; }
    [Description("返还物品Id")]
    public int itemid { get; set; }
    [Description("返还物品count")]
    public int itemcount { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class PreciousMedicinesMake
{
    public PreciousMedicinesMake()
    {
    }

    [Description("图标")]
    public string icon { get; set; }
    [Description("name")]
    public string name { get; set; }
    [Description("消耗money")]
    public int cost_money { get; set; }
    [Description("消耗物品Id")]
    public int cost_itemid { get; set; }
    [Description("消耗物品count")]
    public int cost_itemcount { get; set; }
    /// <summary>
    /// Parallel arrays: make_item_percent[i] is the chance, per ten-thousand, of make_item_ids[i],
    /// so both must have the same length; [7000, 3000] gives 70% and 30%.
    /// </summary>
    [Description("产出物品ids")]
    public int[] make_item_ids { get; set; }
    [Description("产出物品概率,万份比并且和上面的配置一一对应")]
    public int[] make_item_percent { get; set; }
    /// <summary>
    /// Text shown as the medicine's effect; the name is kept as spelled.
    /// </summary>
    [Description("丹药效果显示")]
    public string discription { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class PreciousMedicinesEffect
{
    public PreciousMedicinesEffect()
    {
    }
    [Description("对应物品id")]
    public int item_id { get; set; }
    /// <summary>
    /// Role property entries applied by the medicine in item_id.
    /// </summary>
    [Description("丹药效果")]
    public RolePropertyConfig[] effect { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class SpiritualPulseConfig
{
    public SpiritualPulseConfig()
    {
    }

    /// <summary>
    /// Root for spiritual pulses: pulse info, pulp washing, medicine recipes, effects, and ordinary
    /// and special recycling.
    /// </summary>
    [Description("灵脉配置")]
    public SpiritualPulseInfoConfig[] Infos { get; set; }

    [Description("灵脉洗髓配置")]
    public PulpWashingConfig[] PulpWashing { get; set; }

    [Description("丹药配方")]
    public PreciousMedicinesMake[] medicine_make_config { get; set; }

    [Description("丹药效果")]
    public PreciousMedicinesEffect[] medicine_effect_config { get; set; }

    [Description("普通丹药回炉")]
    public PreciousMedicinesRecycle[] medicine_recycle_config { get; set; }

    [Description("特殊丹药回炉")]
    public PreciousMedicinesRecycle[] special_medicine_recycle_config { get; set; }
}
