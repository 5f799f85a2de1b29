/*
 * Holds game settings as plain data classes. They cover VIP upgrades, guild levels, country
 * elections and king powers, order counts, quizzes, several mini-games and the Warlords battle.
 * Each class has a public parameterless constructor and only auto-properties, so a serializer or
 * designer can create it and fill it by property name. ExpandableObjectConverter on each class
 * lets a property grid expand nested objects, and each Description attribute supplies that grid's
 * help text. Classes nest by holding arrays of other config types, such as CountryConfig holding
 * CountryVoteConfig[]. No value is checked here, so unset arrays and strings stay null and unset
 * numbers stay zero.
 */
using System;
using System.ComponentModel;

/// <summary>
/// VIP settings. amount is the ingot price of an upgrade and hour is the VIP time that comes with
/// it. first_levelup_rewards pairs with mail_title and mail_content, which the descriptions tie to
/// the first VIP upgrade.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class VipConfig
{
    /// <summary>
    /// An empty public constructor is kept so reflection-based loaders and designers can
    /// instantiate the class; each class below follows the same pattern.
    /// </summary>
    public VipConfig() { }

    [Description("奖励")]
    public VipReward[] rewards { get; set; }
    [Description("元宝升级消耗元宝")]
    public int amount { get; set; }
    [Description("元宝升级附送的vip时间")]
    public int hour { get; set; }
    [Description("第一次vip升级奖励")]
    public VipReward[] first_levelup_rewards { get; set; }
    [Description("第一次vip升级奖励邮件标题")]
    public string mail_title { get; set; }
    [Description("第一次vip升级奖励邮件内容")]
    public string mail_content { get; set; }
}

/// <summary>
/// One row per guild level, giving the member cap, the copper needed to reach the next level and
/// the welfare items for that level.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupLevelEffect
{
    public GroupLevelEffect()
    {

    }
    [Description("等级")]
    public int GroupLevel { get; set; }

    [Description("帮会人数")]
    public int MemberNumber { get; set; }

    [Description("升级需要铜币")]
    public int LevelupMoney { get; set; }

   [Description("福利")]
    public ItemsConfig[] Weal { get; set; }
}

/// <summary>
/// Guild creation and upkeep rules. effect holds one GroupLevelEffect per guild level.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class GroupConfig
{
    public GroupConfig() { }
    [Description("创建帮会等级限制")]
    public int Level { get; set; }
    [Description("创建帮会需要金钱")]
    public int NeedMoney { get; set; }
    /// <summary>
    /// Counted in days, per the description, unlike the second-based timers elsewhere in this file.
    /// </summary>
    [Description("帮主被弹劾日期(天)")]
    public int ImpeachDay { get; set; }
    
    [Description("帮会等级对应人数")]
    public GroupLevelEffect[] effect { get; set; }
    
    /// <summary>
    /// Read as parts per ten thousand, so a value of 2500 stands for 25 percent.
    /// </summary>
    [Description("铜钱捐献比例(万分比)")]
    public int MoneyContributionRate { get; set; }
    /// <summary>
    /// Described as a multiple rather than a ten-thousandth ratio, so 3 means three times.
    /// </summary>
    [Description("元宝捐献比例(倍数)")]
    public int AmountGroupMoneyRate { get; set; }
    [Description("捐献次数")]
    public int GroupContributionCount { get; set; }

    /// <summary>
    /// Per its description, one int array carries both a buff ID and a level, so the order of its
    /// entries matters to whatever reads it.
    /// </summary>
    [Description("加成的BuffID, 等级")]
    public int[] EffectBuffId { get; set; }
}

/// <summary>
/// A single purchasable VIP card, with its ingot price, duration in hours, bonus VIP experience,
/// and display title and icon.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class QuickVipCard
{
    public QuickVipCard() { }

    [Description("价格(元宝)")]
    public int amount { get; set; }
    [Description("时间")]
    public int hour { get; set; }
    [Description("附送vip经验")]
    public int value { get; set; }

	[Description("名称")]
	public string title { get; set; }

	[Description("图标")]
	public string icon { get; set; }
}

/// <summary>
/// Nothing in this class links cards[i] to vip_cards_id[i]. If the two arrays are read side by
/// side, their lengths must be kept in step by hand.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class QuickVipCards
{
    public QuickVipCards() { }

    [Description("vip卡")]
    public QuickVipCard[] cards { get; set; }

    [Description("vip卡ID")]
    public int[] vip_cards_id { get; set; }
}

/// <summary>
/// A hidden bonus that depends on the enhancement level and quality of worn equipment.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class HiddenAttr
{
	public HiddenAttr() { }

	[Description("要求身上装备的强化等级")]
	public int EnchanceLevel { get; set; }

	[Description("要求身上装备的品质")]
	public int QualityLevel { get; set; }

	/// <summary>
	/// Ten-thousandths, so 300 adds 3 percent.
	/// </summary>
	[Description("效果增加万分比")]
	public int Percent { get; set; }

	[Description("描述")]
	public string Comment { get; set; }

	[Description("图标|图标ID")]
	public string Icon { get; set; }
}

/// <summary>
/// A wrapper around the list of hidden bonuses, so a whole set can be edited as one expandable
/// node.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class HiddenAttrsConfig
{
	public HiddenAttrsConfig() { }

	[Description("隐藏属性")]
	public HiddenAttr[] attrs { get; set; }
}


/// <summary>
/// One official rank tied to a band on the reputation ranking. The band includes ReputationMinRank
/// and excludes ReputationMaxRank. For example, 1 and 2 cover only first place, and 2 and 5 cover
/// places 2 to 4, so adjacent bands tile with no overlap when each max equals the next min.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OfficialPositionConfig
{
    public OfficialPositionConfig() { }

    [Description("官职名称")]
    public string Name { get; set; }
    [Description("声望榜最小名次(包含)")]
    public int ReputationMinRank { get; set; }
    [Description("声望榜最大名次(不包含)")]
    public int ReputationMaxRank { get; set; }
    [Description("头顶图标名")]
	public string IconName { get; set; }
    [Description("每日奖励")]
    public ItemsConfig[] DailyAward { get; set; }
    [Description("国王礼包")]
    public ItemsConfig[] KingGift { get; set; }
}


/// <summary>
/// One voting tier: score gained, how many times it may be used, its ingot cost and the items it
/// awards.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryVoteConfig
{
    public CountryVoteConfig() { }

    [Description("投票获得的积分")]
    public int Score { get; set; }
    [Description("投票限制次数")]
    public int LimitCount { get; set; }
    [Description("消耗的元宝数量")]
    public int CostAmount { get; set; }

    [Description("投票所得奖励")]
    public ItemsConfig[] Award { get; set; }
}

/// <summary>
/// According to its description, occupation is indexed by class, from 0 to 2.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class KingAvatarConfig
{
    public KingAvatarConfig() { }

    [Description("职业(0:豪杰,1:月灵，2:天机)")]
    public int[] occupation { get; set; }
}

/// <summary>
/// Country-wide settings for elections, king rewards, king powers and published quests.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class CountryConfig
{
    public CountryConfig() { }

    /// <summary>
    /// The two level gates are separate, so voting and standing as a candidate can require
    /// different levels.
    /// </summary>
    [Description("选民限制等级")]
    public int VoterLimitLevel { get; set; }					
    [Description("候选人限制等级")]
    public int CandidateLimitLevel { get; set; }				
    [Description("投票配置")]
    public CountryVoteConfig[] VoteConfig { get; set; }
    [Description("玩家投票的邮件标题")]
    public string VoteTitle { get; set; }
    [Description("玩家投票的邮件内容")]
    public string VoteContent { get; set; }

    [Description("国王奖励道具")]

	public ItemsConfig[] KingAward { get; set; }

    [Description("候选人奖励道具")]
    public ItemsConfig[] CandidateAward { get; set; }

    [Description("候选人邮件标题")]
    public string CandidateTitle { get; set; }

    [Description("候选人邮件内容")]
    public string CandidateContent { get; set; }

    /// <summary>
    /// Indexed by country, 0 to 2, per the description. Each entry is a KingAvatarConfig indexed by
    /// class.
    /// </summary>
    [Description("国王外观配置(0:蜀，1：魏：2：吴)")]
    public KingAvatarConfig[] KingAvatar { get; set; }
    /// <summary>
    /// Ordered from highest to lowest. The description places commoner at 0 and king at 1.
    /// </summary>
    [Description("国家官职(由高到低, 0平民，1国王)")]
    public OfficialPositionConfig[] Official { get; set; }
    [Description("国王礼包领取限制等级")]
    public int KingGiftBagLimitLevel { get; set; }
    [Description("国王礼包发送次数,暂定为1")]
    public int KingGiftCount { get; set; }

	/// <summary>
	/// Muting and war declaration each have a use count and a duration; the durations are in
	/// seconds.
	/// </summary>
	[Description("禁言次数")]
	public int DisableChatCount { get; set; }
	[Description("禁言时长(秒)")]
	public int DisableChatTime { get; set; }
	[Description("宣战次数")]
	public int DeclareWarCount { get; set; }
	[Description("宣战有效时长(秒)")]
	public int DeclareWarTime { get; set; }

	[Description("国王发布任务次数")]
	public int PublishQuestCount { get; set; }
    /// <summary>
    /// Publishing has a count, a list of quest IDs, a cooldown and an expiry time. The cooldown and
    /// expiry are in seconds.
    /// </summary>
    [Description("国王发布任务ID")]
    public int[] PublishQuestID { get; set; }
    [Description("国王发布任务CD(秒)")]
    public int PublishQuestCD { get; set; }
    [Description("国王发布任务过期时间(秒)")]
    public int PublishExpireTime { get; set; }
    /// <summary>
    /// Level bands, each carrying a quest ID offset; see PublishQuestIntervalConfig.
    /// </summary>
    [Description("国王发布等级偏移")]
    public PublishQuestIntervalConfig[] PublishQuestInterval { get; set; }

	/// <summary>
	/// Display text only, one string per line shown.
	/// </summary>
	[Description("国王特权描述")]
	public string[] KingPrivileges { get; set; }

	[Description("声望榜描述")]
	public string[] ReputRankTips { get; set; }

}

/// <summary>
/// One level band. MinLevel is included and MaxLevel is excluded, so a band of 30 to 40 with Value
/// 5 matches a level 35 player but not a level 40 one. Value is described as a quest ID offset.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class PublishQuestIntervalConfig
{
    public PublishQuestIntervalConfig() { }

    [Description("最小等级(包含)")]
    public int MinLevel { get; set; }
    [Description("最大等级(不包含)")]
    public int MaxLevel { get; set; }
    [Description("任务id偏移量")]
    public int Value { get; set; }
}

/// <summary>
/// Order points that recover once a day and every half hour, up to MaxOrders. They can be refilled
/// for AmountPrice ingots, up to DayMaxBuy times a day.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class MilitaryOrderConfig
{
    public MilitaryOrderConfig() { }

    [Description("每日恢复军令")]
    public int DayRecover { get; set; }
    [Description("每半小时恢复军令")]
    public int HalfHourRecover { get; set; }
    [Description("军令上限")]
    public int MaxOrders { get; set; }
    [Description("补满军令价格(元宝数)")]
    public int AmountPrice { get; set; }
    [Description("单日购买次数")]
    public int DayMaxBuy { get; set; }

}

/// <summary>
/// The size and price of one purchase of extra slots, set separately for the bag and the
/// storehouse.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class QuickBuyGrids
{
    public QuickBuyGrids() { }

    [Description("背包一次购买数量")]
    public int BagBuyCount { get; set; }
    [Description("背包一次购买价格")]
    public int BagBuyPrice { get; set; }
    [Description("仓库一次购买数量")]
    public int StoreBuyCount { get; set; }
    [Description("仓库一次购买价格")]
    public int StoreBuyPrice { get; set; }

}

/// <summary>
/// One possible outcome of a sky-book grasp: the book ID and its chance.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SkyBookGraspConf
{
    public SkyBookGraspConf() { }

    [Description("天书ID")]
    public int SkyBookID { get; set; }
    [Description("概率")]
    public int Per { get; set; }
}

/// <summary>
/// Like SkyBookGraspConf, but each entry also has a Times count, according to the description the
/// number of grasps.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ExtSkyBookGraspConf
{
    public ExtSkyBookGraspConf() { }

    [Description("天书ID")]
    public int SkyBookID { get; set; }
    [Description("概率")]
    public int Per { get; set; }
    [Description("领悟次数")]
    public int Times { get; set; }
}


/// <summary>
/// Groups the normal and extra grasp tables with the cost of each attempt. SkyBookHoleOpen lists
/// the levels at which equipment slots open.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class SkyBookGraspConfig
{
    public SkyBookGraspConfig() { }


    [Description("天书领悟")]
    public SkyBookGraspConf[] Grasps { get; set; }
    [Description("天书额外领悟")]
    public ExtSkyBookGraspConf[] ExtGrasp { get; set; }
    [Description("每次花费价格")]
    public int money { get; set; }

    [Description("天书装备孔开启等级")]
	public int[] SkyBookHoleOpen { get; set; }

}

/// <summary>
/// Despite its name, Difficulty is described as a level lower bound; Rate is the bonus ratio for
/// that tier.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class QuestionDiffConfig
{
    public QuestionDiffConfig() { }
    [Description("等级下限")]
    public int Difficulty { get; set; }
    [Description("难度加成比率")]
    public int Rate { get; set; }

}
/// <summary>
/// A bonus ratio tied to the position of a question in the sequence.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class QuestionIndexConfig   
{
    public QuestionIndexConfig() { }
    [Description("答题序号")]
    public int Index { get; set;}
    [Description("加成比率")]
    public int Rate { get; set;}

}
/// <summary>
/// A bonus ratio granted after Count correct answers in a row.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class QuestionExtraConfig
{
    public QuestionExtraConfig() { }
    [Description("连续答对次数")]
    public int Count { get; set; }
    [Description("连续答对额外奖励加成比率")]
    public int Rate { get; set; }

}
/// <summary>
/// Quiz settings: free attempts, the ingot cost of paid ones, the total number of questions, and
/// ratios for right and wrong answers. The Diff, Index and Extra tables give bonuses by difficulty,
/// question position and streak length.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class QuestionConfig
{
    public QuestionConfig() { }
    [Description("免费答题次数")]
    public int FreeCount { get; set; }
    [Description("元宝答题消耗")]
    public int AmountCost { get; set; }
    [Description("题目总数")]
    public int TotalCount { get; set; }

    [Description("答题正确加成比率")]
    public int ResultRightRate { get; set; }
    [Description("答题错误加成比率")]
    public int ResultWrongRate { get; set; }
    [Description("答题难度配置")]
    public QuestionDiffConfig[] Diff { get; set; }
    [Description("答题顺序配置")]
    public QuestionIndexConfig[] Index { get; set; }
    [Description("连续答对题目配置")]
    public QuestionExtraConfig[] Extra { get; set; }
}

/// <summary>
/// Holds only a list of MapConfig entries for the battle.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class BloodyBattleConfig
{
    public BloodyBattleConfig() { }
    [Description("地图配置")]
    public MapConfig[] Maps { get; set; }
}


/// <summary>
/// One arrow type: the score it gives, the duration of its buff, how often it fires, its chance to
/// fire and its resource name.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ArrowConfig
{
    public ArrowConfig() { }
    [Description("箭矢类型")]
    public int Type { get; set; }
    [Description("对应积分")]
    public int Score { get; set; }
    [Description("buff持续时间")]
    public int Time { get; set; }
    [Description("箭矢发射频率")]
    public int Interval { get; set; }
    [Description("箭矢发射几率")]
    public int Rate { get; set; }
    [Description("箭矢资源")]
    public string Res { get; set; }
}


/// <summary>
/// Per base score, the share converted to copper, in ten-thousandths; 5000 gives half.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ArrowMoneyInfo
{
    public ArrowMoneyInfo() { }
    [Description("每基础积分值")]
    public int Score { get; set; }
    [Description("兑换铜钱的万分比")]
    public int Rate { get; set; }
}

/// <summary>
/// Arrow-borrowing event. It has free and paid runs, a per-run duration, the arrow types,
/// score-to-copper rates and a fixed map.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class BoatArrowConfig
{
    public BoatArrowConfig() { }
    [Description("借箭活动次数")]
    public int FreeCount { get; set; }
    [Description("每次借箭时长")]
    public int Time { get; set; }
    [Description("箭矢信息")]
    public ArrowConfig[] Arrow { get; set; }
    [Description("积分与铜钱转换比率")]
    public ArrowMoneyInfo[] Rate { get; set; }
    /// <summary>
    /// MinScore and MoneyID share one description prefix. The text after the bar tells the score
    /// apart from the copper item ID.
    /// </summary>
    [Description("保底积分|保底积分")]
    public int MinScore { get; set; }
    [Description("保底积分|铜钱id")]
    public int MoneyID { get; set; }
    [Description("场景地图id")]
    public int MapID { get; set; }
    [Description("付费次数")]
    public int AmountCount { get; set; }
    [Description("付费元宝")]
    public int Amount { get; set; }
	/// <summary>
	/// The ingot cost of doubling the copper reward.
	/// </summary>
	[Description("双倍铜钱所花费元宝")]
	public int DoubleMoney { get; set; }
    /// <summary>
    /// Mail sent when a player leaves part way through.
    /// </summary>
    [Description("中途退出邮件标题")]
    public string MailTitle { get; set; }
    [Description("中途退出邮件内容")]
    public string MaileContent { get; set; }

}

/// <summary>
/// Settings for the imperial-board quests. The description calls Times multiples and LevelUpPer the
/// chances of raising a star. A daily number of free star refreshes comes before paid refreshes at
/// RefreshStarPrice.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EmperorConfig
{
    public EmperorConfig() { }
    [Description("倍数")]
    public int[] Times { get; set; }
    [Description("提升星级的概率")]
    public int[] LevelUpPer { get; set; }
    [Description("刷新星级收钱")]
    public int RefreshStarPrice { get; set; }
    [Description("立即结束收钱")]
    public int CompleteRightNowPrice { get; set; }
    [Description("每日免费刷新星级别的次数")]
    public int FreeRefreshStarCount { get; set; }
    [Description("每日皇榜任务的可接次数")]
    public int EmperorCanAccpet { get; set; }
    [Description("皇榜任务的npc")]
    public int EmperorNpcId { get; set; }
    [Description("皇榜任务的一键刷新到顶并且完成的元宝消耗")]
    public int RefreshCompleteEmperorAmountCost { get; set; }
}

/// <summary>
/// Display text, icon and map position for one selectable boss.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class BossSelectInfor
{
    public BossSelectInfor() { }
    [Description("Boss名称")]
    public string BossName { get; set; }
    [Description("Boss描述")]
    public string BossDescript { get; set; }
    [Description("BossIcon")]
    public string IconName { get; set; }
    [Description("地图ID")]
    public int MapID { get; set; }
    [Description("坐标X")]
    public int PositionX { get; set; }
    [Description("坐标Y")]
    public int PositionY { get; set; }
}

/// <summary>
/// The list of bosses a player can choose from.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class BossSelectConfig
{
    public BossSelectConfig() { }
    [Description("Boss选择配置")]
    public BossSelectInfor[] SelectConf { get; set; }
}

/// <summary>
/// How many rewards a batch holds and the number of swipes after which they are thrown out.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TreasureBatchInfo
{
    public TreasureBatchInfo() { }
    [Description("奖励数量")]
    public int AwardCount { get; set; }
    [Description("扔出奖励的滑动次数")]
    public int AwardAngleSlideCount { get; set; }
}

/// <summary>
/// The map used for players at or above MinLevel.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TreasureMapInfo
{
    public TreasureMapInfo() { }
    [Description("最小适用等级")]
    public int MinLevel { get; set; }
    [Description("地图Id")]
    public int MapId { get; set; }
}

/// <summary>
/// Treasure-smashing game. It has per-level maps, reward batches, swipe counts for cracking and
/// breaking, cooldowns, the key item and the reward mail.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class PalaceTreasureConfig
{
    public PalaceTreasureConfig() { }
    [Description("地图信息")]
    public TreasureMapInfo[] MapInfos { get; set; }
    [Description("批次信息")]
    public TreasureBatchInfo[] BatchInfos { get; set; }
    [Description("破碎批次的奖励数量")]
    public int BrokenAwardCount { get; set; }
    [Description("滑动破裂次数")]
    public int BrokenSlideCount { get; set; }
    /// <summary>
    /// The crack counts and crack angles are separate arrays, so their entries can be matched only
    /// by position.
    /// </summary>
    [Description("滑动增加裂纹次数")]
    public int[] CrackSlideCount { get; set; }
    [Description("裂纹出现旋转角度")]
    public int[] CrackSlideAngle { get; set; }
    [Description("滑动cd")]
    public int SlideCD { get; set; }
    [Description("抢宝藏cd")]
    public int SelectCD { get; set; }
    [Description("钥匙物品ID")]
    public int KeyItemID { get; set; }
    [Description("服务器验证CD")]
    public int ServerWaitCD { get; set; }
    [Description("奖励邮件标题")]
    public string AwardMailTitle { get; set; }
    [Description("奖励邮件内容")]
    public string AwardMailContent { get; set; }
}


/// <summary>
/// Warlords battlefield: rank rewards, level-to-map routing, kill, combo and final-result rewards,
/// summoned monsters and combo announcements.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsConfig
{
    public WarlordsConfig() { }
    [Description("排名奖励")]
    public WarlordsRankListConfig[] RankLists { get; set; }
    [Description("温馨提示")]
    public string Tips { get; set; }
    [Description("等级战场对应地图")]
    public WarlordsLvMapConfig[] LvMap { get; set; }
    [Description("击杀特定怪奖励")]
    public WarlordsKillNPCConfig[] KillNPC { get; set; }
    [Description("单次玩家奖励")]
    public WarlordsKillPlayerConfig[] KillPlayer { get; set; }
    [Description("连击奖励")]
    public WarlordsComboConfig[] Combo { get; set; }
    [Description("战局奖励")]
    public WarlordsFinalConfig[] Final { get; set; }
    [Description("邮件标题")]
    public string MailTitle { get; set; }
    [Description("邮件内容")]
    public string MailContent { get; set; }

    [Description("召唤怪物的怪物配置")]
    public WarlordsSummonMonsterConfig[] Mosters { get; set; }
    [Description("连击公告配置")]
    public WarlordsComboNoticeConfig[] ComboNotice { get; set; } 
}

/// <summary>
/// Per the description this entry applies when the player level is strictly above Level. With Level
/// 40, a level 41 player qualifies and a level 40 player does not. MapID lists the candidate maps.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsLvMapConfig
{
    public WarlordsLvMapConfig() { }
    [Description("地图对应等级(玩家lv > 此lv)")]
    public int Level { get; set; }
    [Description("地图ID")]
    public int[] MapID { get; set; }
}

/// <summary>
/// A scheduled monster summon: map, time in seconds, monster ID, position, camp, AI and repeat
/// count. The description sets camp 0 and 1 as the two sides.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsSummonMonsterConfig
{
	public WarlordsSummonMonsterConfig() { }
	[Description("召唤怪物出现的地图")]
	public int MapID { get; set; }
	[Description("召唤怪物时间(单位：秒)")]
	public int SummonTime { get; set; }
	[Description("召唤的怪物id")]
	public int MonsterID { get; set; }
	[Description("召唤的怪物x")]
	public int MonsterX { get; set; }
	[Description("召唤的怪物y")]
	public int MonsterY { get; set; }
	[Description("召唤的阵营（0:董卓，1：诸侯）")]
	public int MonsterCamp { get; set; }
	[Description("召唤的怪物AI")]
	public int MonsterAI { get; set; }
	[Description("召唤次数")]
	public int SummonCount { get; set; }
}


/// <summary>
/// Wraps one list of outcome-based rewards.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsFinalConfig
{
    public WarlordsFinalConfig() { }
    [Description("战局奖励")]
    public WarlordsFinalResultConfig[] Awards { get; set; }
}

/// <summary>
/// Result is 1 for a win, 2 for a loss and 3 for a draw. ResultRate is in ten-thousandths, so 12000
/// scales by 1.2.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsFinalResultConfig
{
	public WarlordsFinalResultConfig() { }
	[Description("战局结果,1：胜利，2：失败，3：平局")]
	public int Result { get; set; }
	[Description("战局奖励--废弃")]
	public WarlordsAwardConfig[] Award { get; set; }
	[Description("加成比率(万分比)")]
	public int ResultRate { get; set; }

}

/// <summary>
/// One ranking's reward bands.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsRankListConfig
{
    public WarlordsRankListConfig() { }
    [Description("道具经验奖励")]
    public WarlordsRankConfig[] RankList { get; set; }
}

/// <summary>
/// A reward band covering ranks from MinRank up to, but not including, MaxRank. Rate is in
/// ten-thousandths, so 10000 means no change.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class WarlordsRankConfig
{
    public WarlordsRankConfig() { }
    [Description("道具经验奖励")]
    public WarlordsAwardConfig[] Award { get; set; }
    [Description("排名-最小名次(包含)")]
    public int MinRank { get; set; }
    [Description("排名-最大名次(不包含)")]
    public int MaxRank { get; set; }
    [Description("加成比例(万分比)")]
    public int Rate { get; set; }
}
