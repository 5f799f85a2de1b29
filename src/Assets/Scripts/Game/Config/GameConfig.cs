/*
 * Defines plain data classes that hold game configuration: star-soul and equipment upgrade costs,
 * story, elite and riding-alone dungeons, health bottles, offline experience, king defence,
 * arenas, world boss, maze treasure, pushed items, broadcast texts and VIP rewards. No class has
 * behaviour. Each one exposes public get/set auto-properties so a serializer or editor can fill
 * it, and nesting is built from properties typed as other config classes or arrays of them.
 * ExpandableObjectConverter makes a PropertyGrid-style editor show a nested object as an
 * expandable node, and each Description gives the label that editor shows. Array properties stay
 * null until assigned, so readers must allow for a missing list.
 */
using System;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.ComponentModel;
using System.Xml.Serialization;
using Model;

/// <summary>
/// Star-soul costs grouped by star position. Each position is its own StarSoulCost array, so the
/// seven positions may hold lists of different lengths.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class StarSoulCostConfig
{
	[Description("贪狼")]
	public StarSoulCost[] tanlang { get; set; }
	[Description("破军")]
	public StarSoulCost[] pojun { get; set; }
	[Description("计都")]
	public StarSoulCost[] jidu { get; set; }
	[Description("七杀")]
	public StarSoulCost[] qisha { get; set; }
	[Description("罗侯")]
	public StarSoulCost[] luohou { get; set; }
	[Description("紫薇")]
	public StarSoulCost[] ziwei { get; set; }
	[Description("廉贞")]
	public StarSoulCost[] lianzhen { get; set; }
}

/// <summary>
/// Wraps a single int array so an editor can show it as one expandable node. The meaning of each
/// index is not set by this class.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EquipQualityAffect
{
	[Description("贪狼")]
	public int[] values { get; set; }
}

/// <summary>
/// One step of an equipment quality upgrade: a money cost, an item cost given by ID and count, and
/// a success chance.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EquipQualityLevelUpCost
{
	[Description("铜钱消耗")]
	public int MoneyCost { get; set; }
	/// <summary>
	/// ItemCostID is a short while the counts are int, so item IDs above 32767 cannot be stored in
	/// this field.
	/// </summary>
	[Description("物品消耗ID")]
	public short ItemCostID { get; set; }
	[Description("物品消耗数量")]
	public int ItemCostCount { get; set; }
	/// <summary>
	/// SuccessPer is on a scale where 10000 is 100%, so 2500 is a 25% chance. A short holds up to
	/// 32767, which covers the whole 0 to 10000 range.
	/// </summary>
	[Description("概率（10000为100%）")]
	public short SuccessPer { get; set; }
}


/// <summary>
/// Upgrade cost tables for ten equipment slots. Each slot has its own array of
/// EquipQualityLevelUpCost steps, so slots may differ in how many steps they have.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EquipQualityLevelUpCostConfig
{
	[Description("头盔")]
	public EquipQualityLevelUpCost[] Head { get; set; }
	[Description("项链")]
	public EquipQualityLevelUpCost[] Neck { get; set; }
	[Description("护肩")]
	public EquipQualityLevelUpCost[] Shoulder { get; set; }
	[Description("衣服")]
	public EquipQualityLevelUpCost[] Body { get; set; }
	[Description("腰带")]
	public EquipQualityLevelUpCost[] Belt { get; set; }
	[Description("护腕")]
	public EquipQualityLevelUpCost[] Forearm { get; set; }
	[Description("戒指")]
	public EquipQualityLevelUpCost[] Ring { get; set; }
	[Description("鞋子")]
	public EquipQualityLevelUpCost[] Crus { get; set; }
	[Description("挂饰")]
	public EquipQualityLevelUpCost[] Decor { get; set; }
	[Description("武器")]
	public EquipQualityLevelUpCost[] Weapon { get; set; }
}

/// <summary>
/// All three fields are short, so each value is capped at 32767. EquipQualityLevelUpCost, by
/// contrast, uses int for its money and count.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EquipRandomPropertyCostConfig
{
	[Description("铜钱消耗")]
	public short MoneyCost { get; set; }
	[Description("物品消耗ID")]
	public short ItemCostID { get; set; }
	[Description("物品消耗数量")]
	public short ItemCostCount { get; set; }
}

//副本配置
[TypeConverter(typeof(ExpandableObjectConverter))]
public class StoryDungeonConfig
{
    /// <summary>
    /// Chapters of the story dungeon list. Each DungeonSection refers to its dungeons only by ID.
    /// </summary>
    [Description("剧情副本")]
    public DungeonSection[] story { get; set; }
    /// <summary>
    /// wipe_cost is counted in military orders, while end_wipe_cost is priced in yuanbao per 30
    /// seconds, so the two are not comparable numbers.
    /// </summary>
    [Description("扫荡花费(单位:军令)")]
    public int wipe_cost { get; set; }
    [Description("结束扫荡花费(单位:元宝/30秒)")]
    public int end_wipe_cost { get; set; }
    /// <summary>
    /// wipe_time is in milliseconds, so 60000 is one minute.
    /// </summary>
    [Description("扫荡时间(单位:毫秒)")]
    public int wipe_time { get; set; }
}
/// <summary>
/// A story chapter: its display name, the resource name of its background image and the IDs of the
/// dungeons it contains.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class DungeonSection
{
    [Description("章节名称")]
    public string name { get; set; }
    [Description("背景图片")]
    public string res { get; set; }
    [Description("副本列表")]
    public int[] dungeons { get; set; }
}
//精英副本配置
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EliteDungeonConfig
{
    [Description("精英副本")]
    public EliteDungeon[] elite { get; set; }
    /// <summary>
    /// amount_rate is a per-ten-thousand ratio for the one-click sweep yuanbao cost, so 10000
    /// stands for 100% and 8000 for 80%.
    /// </summary>
    [Description("一键扫荡元宝万分比")]
    public int amount_rate { get; set; }
}
/// <summary>
/// Each elite entry ties one dungeon ID to its own sweep price in amount, alongside a display name
/// and background.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class EliteDungeon
{
    [Description("名称")]
    public string name { get; set; }
    [Description("背景图片")]
    public string res { get; set; }
    [Description("副本ID")]
    public int dungeon { get; set; }
    [Description("扫荡元宝")]
    public int amount { get; set; }
}
//千里走单骑
[TypeConverter(typeof(ExpandableObjectConverter))]
public class RidingAloneConfig
{
    /// <summary>
    /// Per its description, schemas is indexed by mode: 0 easy, 1 hard, 2 nightmare. All three
    /// modes need at least three entries in that order.
    /// </summary>
    [Description("模式配置(0简单,1困难,2噩梦)")]
    public RidingAloneSchema[] schemas { get; set; }
    [Description("原地复活消耗")]
    public int[] relive_cost { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class RidingAloneSchema
{
    /// <summary>
    /// levels lists map REFIDs, one per floor.
    /// </summary>
    [Description("层列表(地图REFID)")]
    public int[] levels { get; set; }
    /// <summary>
    /// Free and paid entry counts are kept separately, and single_pay is the price of each paid
    /// entry.
    /// </summary>
    [Description("免费进入次数")]
    public int free_enter_count { get; set; }
    [Description("收费进入次数")]
    public int pay_enter_count { get; set; }
    [Description("单次收费")]
    public int single_pay { get; set; }
    [Description("扫荡花费")]
    public int wipe_cost { get; set; }
    /// <summary>
    /// The sweep reward is an item list plus a base and an extra amount of experience.
    /// </summary>
    [Description("扫荡物品奖劢")]
    public ItemsConfig[] wipe_item { get; set; }
    [Description("扫荡经验")]
    public int wipe_exp { get; set; }
    [Description("扫荡额外经验")]
    public int wipe_extra_exp { get; set; }
}
//血瓶
[TypeConverter(typeof(ExpandableObjectConverter))]
public class HpBottleConfig
{
    [Description("单次回复值")]
    public int hp_restore { get; set; }
    /// <summary>
    /// cooldown is in milliseconds, so 1500 is one and a half seconds.
    /// </summary>
    [Description("冷动时间(单位:毫秒)")]
    public int cooldown { get; set; }
    /// <summary>
    /// Buyable bottle bundles, each pairing a bottle count with a yuanbao price.
    /// </summary>
    [Description("血瓶套装")]
    public HpBottleSuit[] suits { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class HpBottleSuit
{
    [Description("数量(单位:个)")]
    public int count { get; set; }
    [Description("价格(单位:元宝)")]
    public int price { get; set; }
}
/// <summary>
/// Maps one player level to the experience exchanged per hour offline.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OfflineExpPerLevel
{
    [Description("玩家等级")]
    public int PlayerLevel { get; set; }
    [Description("每小时兑换经验值")]
    public int ExpPerHour { get; set; }
}
/// <summary>
/// Pairs a multiplier with the yuanbao cost of claiming at that multiplier.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OfflineExpConsume
{
    [Description("倍率")]
    public int DoubleRate { get; set; }
    [Description("元宝消耗")]
    public int Consumes { get; set; }
}
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OfflineExpConfigArray
{
    /// <summary>
    /// levelList and consume are separate arrays, and nothing in these classes links a consume
    /// entry to a level entry.
    /// </summary>
    [Description("等级对应离线经验")]
    public OfflineExpPerLevel[] levelList { get; set; }
    [Description("领取经验元宝消耗")]
    public OfflineExpConsume[] consume { get; set; }
    /// <summary>
    /// perdayhourse is the daily offline limit, and maxdays caps how many days of offline time can
    /// be claimed.
    /// </summary>
    [Description("每天离线限制")]
    public int perdayhourse { get; set; }
    [Description("领取离线最大天数限制")]
    public int maxdays { get; set; }
}

/// <summary>
/// King defence settings: the map, the king unit, the hint text shown before the next wave, a wave
/// cap, and the map state ID tied to wave changes.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class KingDefenceConfig
{
    [Description("地图REFID")]
    public int MapRefId { get; set; }
    [Description("汉帝REFID")]
    public int KingRefId { get; set; }
    [Description("下一波怪物攻击提示")]
    public string NextWaveHint { get; set; }
    [Description("最大怪物波数")]
    public int MaxWave { get; set; }
    [Description("波数改变的地图状态ID")]
    public int WaveChangeMapState { get; set; }
    /// <summary>
    /// Rewards are handed out by the number of monster waves killed. The store lists items that can
    /// be bought during the activity.
    /// </summary>
    [Description("按杀怪波数分配的奖励列表")]
    public KingDefenceAwardConfig[] awards { get; set; }
    [Description("商店物品列表")]
    public KingDefinceStoreConfig[] store { get; set; }
}

/// <summary>
/// One king defence reward: an item with its count, plus experience and money.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class KingDefenceAwardConfig
{ 
    [Description("物品REFID")]
    public int ItemID { get; set; }
    [Description("物品数量")] 
    public int ItemCount { get; set; } 
    [Description("经验")]
    public int Exp { get; set; }
    [Description("金钱")]
    public int Money { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class KingDefinceStoreConfig 
{
    [Description("物品REFID")]
    public int ItemId { get; set; } 
    /// <summary>
    /// Price is in yuanbao. The description does not state the unit of CD.
    /// </summary>
    [Description("价格(元宝)")]
    public int Price { get; set; }
    [Description("冷却时间")]
    public int CD { get; set; }  
}

/// <summary>
/// Online arena settings: the arena and matchmaking maps, the match interval and level range, and
/// the base rewards.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OnlineArenaConfig
{
    [Description("地图REFID")]
    public int MapRefId { get; set; }
    /// <summary>
    /// OneFightTime is marked obsolete in its description.
    /// </summary>
    [Description("单场战斗时间(废弃)")]
    public int OneFightTime { get; set; }
    [Description("奖励配置")]
    public ArenaAwardConfig[] Awards { get; set; }
    /// <summary>
    /// Win, fail and draw ratios are per ten thousand of the reward, so 10000 is the full reward
    /// and 5000 is half.
    /// </summary>
    [Description("胜利奖励万分比")]
    public int WinPercent { get; set; }
    [Description("失败奖励万分比")]
    public int FailPercent { get; set; }
    [Description("平局奖励万分比")]
    public int DrawPercent { get; set; }
    [Description("匹配地图REFID")]
    public int MatchMapRefId { get; set; }
    [Description("匹配间隔")]
    public int MatchInterval { get; set; }
    [Description("匹配等级限制")]
    public int MatchLevelRange { get; set; }
}

/// <summary>
/// Used by both OnlineArenaConfig.Awards and OfflineArenaConfig.Awards.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ArenaAwardConfig
{
    [Description("经验")]
    public int Exp { get; set; }
    [Description("金钱")]
    public int Money { get; set; }
    [Description("荣誉")]
    public int Honour { get; set; }
    [Description("物品REFID")]
    public int ItemID { get; set; }
    [Description("物品数量")]
    public int ItemCount { get; set; }
}

[TypeConverter(typeof(ExpandableObjectConverter))]
public class WorldBossConfig
{
    [Description("地图RefID")]
    public int MapRefId { get; set; }
    [Description("总军势条")]
    public int TotalInfluence { get; set; }
    /// <summary>
    /// RoleRefId lists the world boss monsters, and TotalInfluence is the size of the total
    /// army-strength bar.
    /// </summary>
    [Description("怪物RefID")]
    public int[] RoleRefId { get; set; }
    /// <summary>
    /// Awards are assigned by player ranking.
    /// </summary>
    [Description("按玩家名次分配的奖励列表")]
    public WorldBossAwardConfig[] Awards { get; set; }
    /// <summary>
    /// KillRoleAwards corresponds to RoleRefId by position, so entry i rewards the kill of monster
    /// i. Both arrays must keep the same order and length.
    /// </summary>
    [Description("杀死特殊怪物奖励,与RoleRefID对应")]
    public WorldBossAwardConfig[] KillRoleAwards { get; set; }
    /// <summary>
    /// OtherAwards covers the last hit and players who did not make the ranking. MailTitle and
    /// MailContent hold the text of the mail.
    /// </summary>
    [Description("最后一击和未上榜玩家的奖励")]
    public WorldBossAwardConfig[] OtherAwards { get; set; }
    [Description("邮件标题")]
    public string MailTitle { get; set; }
    [Description("邮件内容")]
    public string MailContent { get; set; }
}

/// <summary>
/// Besides direct Exp and Money, carries a Score and the IDs of a money item and an experience
/// item.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))] 
public class WorldBossAwardConfig
{
    [Description("物品REFID")] 
    public int ItemID { get; set; } 
    [Description("物品数量")] 
    public int ItemCount { get; set; }  
    [Description("经验")]
    public int Exp { get; set; }
    [Description("金钱")]
    public int Money { get; set; }
    [Description("积分")]
    public int Score { get; set; }
    [Description("金钱道具id")]
    public int MoneyID { get; set; }
    [Description("经验道具id")]
    public int ExpID { get; set; }
}

/// <summary>
/// One daily reward band. Each entry pays players whose rank falls between the MaxRank and MinRank
/// limits.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OfflineArenaDayAwardConfig
{
    [Description("经验")]
    public int Exp { get; set; }
    [Description("金钱")]
    public int Money { get; set; }
    [Description("荣誉")]
    public int Honour { get; set; }
    [Description("物品REFID")]
    public int ItemID { get; set; }
    [Description("物品数量")] 
    public int ItemCount { get; set; }  
    [Description("排行上限")]
    public int MaxRank { get; set; }
    [Description("排行下限")]
    public int MinRank { get; set; }

}

/// <summary>
/// Offline arena settings. DayAwards are rank-banded daily rewards, while Awards are per-fight
/// rewards scaled by the per-ten-thousand WinPercent and FailPercent.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OfflineArenaConfig
{
    [Description("地图REFID")]
    public int MapRefId { get; set; }
    /// <summary>
    /// OpenPlayerLevel is marked obsolete in its description.
    /// </summary>
    [Description("开放等级(废弃)")]
    public int OpenPlayerLevel { get; set; }
    [Description("每日奖励配置")]
    public OfflineArenaDayAwardConfig[] DayAwards { get; set; }
    [Description("单次战斗奖励配置")]
    public ArenaAwardConfig[] Awards { get; set; }
    [Description("胜利奖励万分比")]
    public int WinPercent { get; set; }
    [Description("失败奖励万分比")]
    public int FailPercent { get; set; }
}

/// <summary>
/// Holds only the list of map settings used for online hooking.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OnlineHookConfig
{
    [Description("地图配置")]
    public MapConfig[] Maps { get; set; }
}

/// <summary>
/// One item reward given as an item ID and a count.
/// </summary>
public class MazeItemInfo
{
    [Description("道具ID")]
    public int id { get; set; }
    [Description("道具数量")]
    public int count { get; set; }
}

/// <summary>
/// One maze treasure reward set: experience, honour, money, items and an icon. The time field is
/// labelled as a free count.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class MazeFindGemSetting
{
    [Description("经验")]
    public int exp { get; set; }
    [Description("免费次数")]
    public int time { get; set; }
    [Description("荣誉")]
    public int honour { get; set; }
    [Description("金钱")]
    public int money { get; set; }
    [Description("道具")]
    public MazeItemInfo[] items { get; set; }
    [Description("图标")]
    public String icon { get; set; }
}

/// <summary>
/// Maze treasure settings: the reward sets, a multiplier, free attempts, the yuanbao cost of each
/// paid attempt, and a cooldown.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class MazeFindGemArray
{
    [Description("迷宫寻宝奖励")]
    public MazeFindGemSetting[] mazeConfig { get; set; }
    [Description("倍率")]
    public int doubles { get; set; }
    [Description("免费次数")]
    public int freeCount { get; set; }
    [Description("单次元宝消耗")]
    public int perSpend { get; set; }
    /// <summary>
    /// time_cd is in milliseconds, so 30000 is thirty seconds.
    /// </summary>
    [Description("CD时间(单位：毫秒)")]
    public int time_cd { get; set; }
}

/// <summary>
/// Both arrays hold item reference IDs: a general item and equipment list, and the starter gift
/// contents.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ItemPushConfig
{
    [Description("道具/装备列表")]
    public int[] ItemRefs { get; set; }
    [Description("新手礼包")]
    public int[] FreshmanGift { get; set; }
}

/// <summary>
/// Broadcast and dialog text templates. Each Description is a sample message, with placeholders
/// such as a player name in square brackets or XXX standing for a value. The strings are only
/// stored here, and nothing in this class substitutes them.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class AllPromptConfig
{
    [Description("[玩家名]在竞技场中威猛神勇，连胜5场")]
    public string ArenaVectoryPrompt { get; set; }
    [Description("[玩家名]战胜[玩家名]，成功晋级为第3（2、1）名")]
    public string ArenaPkPrompt { get; set; }
    [Description("[玩家名]在沙场点将中所向披靡，连续胜利5场")]
    public string OnlineArenaVectoryPrompt { get; set; }
    [Description("[玩家名]在沙场点将中已经连续胜利XX场")]
    public string OnlineArenaManyPrompt { get; set; }
    [Description("[xxx活动]已经开启，请点击活动按钮踊跃参与")]
    public string ActivityStartPrompt { get; set; }
    [Description("守卫汉帝中[玩家名]、[玩家名]、[玩家名]、[玩家名]，坚守10轮不败，成功守卫汉帝")]
    public string KingProtectPrompt { get; set; }
    [Description("守卫汉帝中[玩家名]（队长名字）的队伍，坚守10轮不败，成功守卫汉帝")]
    public string KingTeamPrompt { get; set; }
    [Description("[玩家名]成功通过千里走单骑N层的考验")]
    public string RidingAlonePassPrompt { get; set; }
    [Description("[玩家名]有如战神关羽附身成功通过千里走单骑100层的考验")]
    public string RidingAlonePassAllPrompt { get; set; }
    [Description("[怪物势力]受到[玩家名]的最后一击，全军溃败，三国势力大获全胜")]
    public string PlayerAtkMonsterPrompt { get; set; }
    [Description("三国势力力战不支，[怪物势力]大获全胜")]
    public string MonsterKoPlayerPrompt { get; set; }
    [Description("恭喜[玩家名]将[装备名]强化到100级")]
    public string EnchEquipLevelPrompt { get; set; }
    [Description("恭喜[玩家名]将[装备名]锻造到橙色品质")]
    public string EnchEquipQualityPrompt { get; set; }
    [Description("恭喜[玩家名]将[装备名]锻造到金色品质")]
    public string EnchToPerfectPrompt { get; set; }
    [Description("恭喜[玩家名]将全身装备锻造到金色品质，可喜可贺")]
    public string EnchAllEquipToPerfectPrompt { get; set; }
    [Description("恭喜[玩家名]获得战魂[战魂名]")]
    public string SoulGetPrompt { get; set; }
    [Description("恭喜[玩家名]将计都星位完美激活")]
    public string StarActivePrompt { get; set; }
    [Description("【国家】【官职】[玩家名]将【国家】【国王】[玩家名]斩于马下")]
    public string CampFightVectoryPrompt { get; set; }
    [Description("【国家】【官职】[玩家名]在边境战场N连斩，狂暴不羁，无人能挡")]
    public string CampFightPrompt { get; set; }
    [Description("国王大选已经开始，让我们选出自己最崇拜的君主吧")]
    public string CampKingSelectPrompt { get; set; }
    [Description("恭喜[玩家名]成为国王，子民们，国家荣耀的一刻开始了")]
    public string CampKingWhoBecamePrompt { get; set; }
    [Description("[玩家名]被国王任职为[玩家名]（官职)")]
    public string CampTakeOfficePrompt { get; set; }
    [Description("恭喜[玩家名]获得[称号名]称号，可喜可贺")]
    public string TitleGetPrompt { get; set; }
    [Description("商城打折抢购即将开启，尽快抢购！机不可失时不再来哦")]
    public string StoreHaveDisCountPrompt { get; set; }
    [Description("你成功将XXX加为好友")]
    public string FriendAddFriendPrompt { get; set; }
    [Description("当某某添加好友时")]
    public string FriendBecamePrompt { get; set; }
    [Description("你成功将XXX加入黑名单")]
    public string FriendAddBlackPrompt { get; set; }
    [Description("当XXX被XXX在边境地图杀死时")]
    public string PVP_VectoryPrompt { get; set; }

    /// <summary>
    /// These templates are confirmation prompts about spending yuanbao, with XXX standing for an
    /// amount or an item.
    /// </summary>
    [Description("是否花费XXX元宝立即结束扫荡")]
    public string Amount_EndFightPrompt { get; set; }
    [Description("是否花费XXX元宝开始自动扫荡[千里走单骑]活动")]
    public string Amount_EndActivityFightPrompt { get; set; }
    [Description("确定花费XXX元宝购买XXX道具")]
    public string Amount_BuyItemPrompt { get; set; }
    /// <summary>
    /// Extension notices in which X stands for the number of added slots.
    /// </summary>
    [Description("背包扩展成功，增加X个背包格子")]
    public string BagExtendPrompt { get; set; }
    [Description("仓库扩展成功，增加X个仓库格子")]
    public string StorageExtendPrompt { get; set; }

    [Description("是否封灵战魂，你将获得xxxx")]
    public string SoulCancelPrompt { get; set; }
    /// <summary>
    /// From here on, most sample texts mark placeholders with curly braces instead of square
    /// brackets.
    /// </summary>
    [Description("皇天不负有心人，{玩家名}在魏国边境发掘出神秘宝藏，获得{具体奖励}")]
    public string TreasuryRareRewared { get; set; }
    [Description("{玩家名}在魏国边境中发掘宝藏时，不慎激怒了{怪物名}，大家速速前往围剿")]
    public string TreasuryCallRareMonstor { get; set; }
    [Description("{玩家名}在魏国边境中发掘宝藏时，无意中发现了{副本名}的入口，大家速速前往探索")]
    public string TreasuryDiscoverDungeon { get; set; }
    [Description("你在挖掘过程中，遭到了{怪物名｝的偷袭")]
    public string TreasuryCallNormalMonstor { get; set; }
    [Description("你在挖掘过程中不小心触碰机关，进入了{副本名}")]
    public string TreasuryComeinDungeon { get; set; }
    [Description("你挖到了一个卷轴，使用后获得了一个神秘任务{任务名}")]
    public string TreasuryGetTask { get; set; }
    [Description("【XXX活动】还有XXX开始")]
    public string WorldBossActivityStart { get; set; }
    [Description("{玩家名}以九天玄铁精炼{武器名}将其进阶到了{阶数}")]
    public string EnchGodWeaponLevelPrompt { get; set; }
}
/// <summary>
/// An item ID and count with the same shape as MazeItemInfo, but kept as its own type.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class OneVipDayItemReward
{
    [Description("道具ID")]
    public int id { get; set; }
    [Description("道具数量")]
    public int count { get; set; }
}
/// <summary>
/// The VIP reward is money, experience and a list of item rewards.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class VipReward
{
    [Description("金钱")]
    public int money { get; set; }
    [Description("经验")]
    public int exp { get; set; }
    [Description("道具")]
    public OneVipDayItemReward[] items { get; set; }
}
