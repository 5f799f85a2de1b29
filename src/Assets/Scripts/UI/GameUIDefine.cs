/*
 * Maps integer UI ids to a name, a z-axis value and a depth, all declared next to each id as an
 * attribute. Each public int constant carries a UIDefineAttribute. The static constructor finds
 * these by reflection once, before the class is first used, and copies their Name, ZAxis and Depth
 * into a private dictionary keyed by the constant's value. GetUIName and GetUIZAxis only read that
 * dictionary. For an id with no entry they return string.Empty, or -1 with a depth of 0. A
 * repeated id stops initialization with an exception, so every id must be unique, while z-axis and
 * depth values may repeat freely.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// ui定义
/// </summary>
public class GameUIDefine
{
    #region 主界面分类细分定义
    /// <summary>
    /// An id is registered only through its attribute: a public const int without the attribute is
    /// ignored by the static constructor. The key stored is the constant's value, not its field
    /// name, so renaming a constant changes nothing at runtime.
    /// </summary>
    [UIDefineAttribute("Mianface", "主界面", 0, 1)]
    public const int MAIN_FACE = 0;
    [UIDefineAttribute("FuncUI", "底部功能面板", 200, 0)]
    public const int FUNC_UI = 1;
    [UIDefineAttribute("MianPlayerProperty", "主角面板", 400, 2)]
    public const int MAIN_PLAYER_PROPERTY = 2;
    [UIDefineAttribute("FightValuesUI", "战斗力", 25200, 2)]
    public const int FIGHT_VALUEUI = 3;
    [UIDefineAttribute("Soul", "战魂面板", 1200, 2)]
    public const int SOUL = 4;
    [UIDefineAttribute("WingUI", "羽翼面板", 1000, 2)]
    public const int WING_UI = 5;
    [UIDefineAttribute("BagUI", "背包面板", 400, 2)]
    public const int BAG_UI = 6;
    [UIDefineAttribute("PetUI", "坐骑界面", 20200, 3)]
    public const int PET_UI = 7;
    [UIDefineAttribute("SoulFactoryUI", "战神殿", 12800, 2)]
    public const int SOUL_FACTORY_UI = 8;
    [UIDefineAttribute("CountryUI", "国家界面", 20200, 3)] 
    public const int COUNTRY_UI = 9;
    [UIDefineAttribute("EliteDumplicate", "精英副本面板", 2000, 3)] 
    public const int ELITE_DUNGEON = 10;
    [UIDefineAttribute("storyDumplicate", "剧情副本面板", 2200, 3)] 
    public const int STORY_DUNGEON = 11;
    [UIDefineAttribute("EquipEnchanceMain", " 装备强化面板", 2400, 2)] 
    public const int EQUIP_ENCHANGE_MAIN = 12;
    [UIDefineAttribute("npcQuest", "Npc对话面板", 2600, 2)] 
    public const int NPC_QUEST = 13;
    [UIDefineAttribute("CommonMsgBox", "模态对话框", 2800, 99)] 
    public const int COMMON_MSG_BOX = 14;
    /// <summary>
    /// No constant has the value 15, so GetUIName(15) returns string.Empty and GetUIZAxis(15, out
    /// d) returns -1 with d set to 0.
    /// </summary>
    [UIDefineAttribute("Reward", "副本奖励", 3200, 2)] 
    public const int DUNGEON_REWARD = 16;
    [UIDefineAttribute("FindPlayerForRelation", "查找好友", 3400, 2)] 
    public const int FIND_PLAYER_FOR_RELATION = 17;
	[UIDefineAttribute("ItemTip", "物品Tips", 3600, 4)]
    public const int ITEM_TIP = 18;
	[UIDefineAttribute("EquipTip", "装备Tips", 3800, 4)]
    public const int EQUIP_TIP = 19;
    [UIDefineAttribute("CompareEquipTip", "装备对比Tips", 4000, 4)]
    public const int COMPARE_EQUIP_TIP = 20;
	[UIDefineAttribute("SkillTips", "技能Tips", 4200, 4)]
    public const int SKILL_TIP = 21;
    [UIDefineAttribute("ModalDlg1", "模态框1", 4400, 99)]
    public const int MODAL_DLG_1 = 22;
    [UIDefineAttribute("ModalDlg2", "模态框2", 4600, 99)]
    public const int MODAL_DLG_2 = 23;
	[UIDefineAttribute("camp", "阵营选择界面", 4800, 2)]
    public const int CAMP = 24;
	[UIDefineAttribute("EliteDungeonResult", "精英副本奖励", 5000, 2)]
    public const int ELIT_DUNGEON_RESULT = 25;
    [UIDefineAttribute("RidingAlone", "千里走单骑", 5200, 2)]
    public const int RIDING_ALONE = 26;
    [UIDefineAttribute("LookPlayerProperty", "查看其他玩家属性", 5400, 2)]
    public const int LOOK_PLAYER_PROPERTY = 27;
    /// <summary>
    /// This entry reuses 5400, as do its neighbours, and 26800 repeats further down. The static
    /// constructor checks only ids for duplicates, so shared attribute numbers are accepted without
    /// complaint.
    /// </summary>
    [UIDefineAttribute("bloodBottle", "血瓶", 5400, 2)]
    public const int HPBOTTLE = 28;
    [UIDefineAttribute("WorldMap", "世界地图", 5400, 2)]
    public const int WORLDMAP = 29;
    [UIDefineAttribute("ReliveDialog", "复活对话框", 5600, 2)]
    public const int RELIVE_DIALOG_TYPE = 30;
    [UIDefineAttribute("ActivityFace", "活动面板", 5800, 2)]
    public const int ACTIVITIFACE = 31;
    [UIDefineAttribute("ActivitySign", "登陆活动", 5800, 2)]
    public const int ACTIVITYSIGN = 32;
    [UIDefineAttribute("chartsUI", "排行榜", 5800, 2)]
    public const int CHARTS = 33;
	[UIDefineAttribute("TeamView", "组队界面", 2000, 3)] // 集合到精英副本面板
    public const int TEAM_VIEW = 34;
	[UIDefineAttribute("Shop", "商城", 5800, 2)]
	public const int SHOP = 35;
    [UIDefineAttribute("SettingUI", "游戏设置", 5800, 2)]
    public const int SETTING = 36;
	[UIDefineAttribute("Battlefield", "沙场点兵面板", 6000, 3)]
    public const int BATTLEFIELD = 37;
	[UIDefineAttribute("BattleFieldResult", "沙场点兵奖励", 6200, 2)]
    public const int BATTLEFIELD_RESULT = 38;
    [UIDefineAttribute("KingDefenceShop", "汉帝守卫商店面板", 6400, 3)]
    public const int KING_DEFENCE_SHOP = 39;  
	[UIDefineAttribute("OfflineArena", "离线竞技场界面", 6600, 3)]
    public const int OFFLINE_ARENA_VIEW = 40;
    [UIDefineAttribute("OfflineArenaRank", "离线竞技场界面", 6800, 2)]
    public const int OFFLINE_ARENA_RANK_VIEW = 41;
    [UIDefineAttribute("MAZEUI", "迷宫寻宝", 7000, 2)]
	public const int MAZEUI = 42;
    [UIDefineAttribute("WorldBossChartsUI", "世界boss战绩排行榜面板", 7200, 2)]
    public const int WORLD_BOSS_CHARTS_UI = 43;
    [UIDefineAttribute("NoviceGuide", "新手引导", 7400, 2)]
    public const int NOVICEGUIDE_UI = 44;
    [UIDefineAttribute("VIP", "VIP面板", 7600, 2)]
    public const int VIP_UI = 45;
    [UIDefineAttribute("OnLineHook", "在线挂机面板", 7800, 2)]
    public const int ONLINE_HOOK_UI = 46;
    [UIDefineAttribute("LittleAssistant", "小助手面板", 8000, 2)]
    public const int LITTLEASSISTANT_UI = 47;
    [UIDefineAttribute("Group", "帮会", 8200, 2)]
    public const int GROUP_VIEW = 48;
    [UIDefineAttribute("Creategroup", "创建帮会", 8400, 2)]
    public const int CREATEGROUP_VIEW = 49;
    [UIDefineAttribute("GroupContribute", "帮会捐献", 8600, 2)]
    public const int GROUP_CONTRIOBUTION = 50;
    [UIDefineAttribute("GroupOprateMember", "帮会成员操作", 8800, 4)]
    public const int GROUP_OPERATE_MEMBER = 51;
    [UIDefineAttribute("LogWindow", "日志窗口", 9000, 2)]
    public const int LOG_WINDOW = 52;
    [UIDefineAttribute("CampOperatorUI", "国家主界面", 9200, 2)]
    public const int CAMP_OPERATOR_UI = 53;
    [UIDefineAttribute("CampVoteUI", "国王竞选", 9400, 2)]
    public const int CAMP_VOTE_UI = 54;
    [UIDefineAttribute("CampVoterUI", "国家选民面板", 9600, 2)]
    public const int CAMP_VOTER_UI = 55;
    [UIDefineAttribute("CampIntroduceUI", "国家官职说明", 9800, 2)]
    public const int CAMP_INTRODUCE_UI = 56;
    [UIDefineAttribute("CompoundUI", "装备合成", 10000, 2)]
    public const int PRODUCT_COMPOUND_UI = 57;
    [UIDefineAttribute("SealedBook", "天书系统界面", 10200, 2)]
    public const int SEALE_BOOK_UI = 58; 
    /// <summary>
    /// The attribute numbers need not follow id order, as 1400 here shows after much larger values
    /// above. Nothing in the class sorts or compares them.
    /// </summary>
    [UIDefineAttribute("StoreHouse", "仓库面板", 1400, 2)]
    public const int STORE_HOUSE = 59;
    [UIDefineAttribute("ActivitysUI", "每日活动", 10600, 2)]
    public const int ACTIVITYS_UI = 60;
    [UIDefineAttribute("BossSelect", "Boss选择", 10800, 2)]
    public const int BOSS_SELECT_UI = 61;
    [UIDefineAttribute("EmperorTaskUI", "皇榜任务", 11000, 2)]
    public const int EMPEROR_TASK_UI = 62;
    [UIDefineAttribute("SlideBottleUI", "皇宫夺宝", 11200, 2)]
    public const int SLIDE_GEM_BOTTLE = 63;
    [UIDefineAttribute("HeroFight", "群雄逐鹿", 11400, 2)]
    public const int HERO_FIGHT_UI = 64;
    [UIDefineAttribute("WarlordRank", "群雄逐鹿排行榜", 11600, 4)]
    public const int WARLORD_RANK_UI = 65;
    [UIDefineAttribute("WarlordAward", "群雄逐鹿奖励", 11800, 4)]
    public const int WARLORD_AWARD_UI = 66;
    [UIDefineAttribute("GroupPray", "帮会祈福", 12000, 4)]
    public const int GROUP_PRAY = 67;
    [UIDefineAttribute("MoneyTree", "摇钱树", 12200, 4)]
    public const int MONEY_TREE = 68;
    [UIDefineAttribute("OffLineExp", "离线经验", 12400, 4)]
    public const int OFF_LINE_EXP = 69;
    [UIDefineAttribute("GroupGodFeteUI", "帮会祭神", 12600, 2)]
    public const int GROUP_FETE_UI = 70;
    [UIDefineAttribute("GameMessge", "公告面板", 1600, 100)]
    public const int GAME_MESSAGE = 71;
    [UIDefineAttribute("HotActivity", "热门活动", 13000, 2)]
    public const int HOT_ACTIVITY = 72;
    [UIDefineAttribute("ServerOpenGiftUI", "开服7日活动", 13200, 2)]
    public const int SERVER_OPEN_GIFT = 73;
    [UIDefineAttribute("EscortForageUI", "押运粮草", 13400, 2)]
    public const int ESCORT_FORAGE_UI = 74;
    [UIDefineAttribute("EscortInterceptMsgUI", "押运粮草拦截消息显示窗口", 13600, 2)]
    public const int ESCORT_INTERCEP_MSG_UI = 75;
    [UIDefineAttribute("GroupTreeUI", "帮会神树", 13800, 2)]
    public const int GROUP_TREE_UI = 76;
    [UIDefineAttribute("CursorUI", "图标拖拽", 14000, 10)]
    public const int UICURSOR = 77;
    [UIDefineAttribute("FuncOpenSystemUI", "新功能开放", 14200, 100)]
    public const int FUNCOPENSYSTEM = 78;
    [UIDefineAttribute("MainfaceChat", "主界面聊天窗口", 14400, 50)]
    public const int MAIN_FACE_CHAT = 79;
    [UIDefineAttribute("GameCompensation", "游戏补偿", 14600, 50)]
    public const int GAME_COMPENSATION = 80;
    [UIDefineAttribute("GroupTerritoryRank", "帮会领地战排行榜", 14800, 4)]
    public const int GROUP_TERRITORY_RANK_UI = 81;
    [UIDefineAttribute("TerritoryResult", "帮会领地战奖励", 15000, 4)]
    public const int GROUP_TERRITORY_RESULT = 82;
    [UIDefineAttribute("HotTLGiftUI", "热门活动-限时礼包", 15200, 2)]
    public const int HOT_TLGIFT_UI = 83;
    [UIDefineAttribute("HotTLMutiplyUI", "热门活动-限时多倍", 15400, 2)]
    public const int HOT_TLMUTIPLY_UI = 84;
    [UIDefineAttribute("HotTLUpLevel40UI", "热门活动-限时冲级40", 15600, 2)]
    public const int HOT_TLUPLEVEL40_UI = 85;
    [UIDefineAttribute("HotTLUpLevel60UI", "热门活动-限时冲级60", 15800, 2)]
    public const int HOT_TLUPLEVEL60_UI = 86;
    [UIDefineAttribute("HotTLFightValueUI", "热门活动-限时战斗力", 16000, 2)]
    public const int HOT_TLFIGHTVALUE_UI = 87;
    [UIDefineAttribute("HotTLIbDiscountUI", "热门活动-限时商场折扣", 16200, 2)]
    public const int HOT_TLIBDISCOUNT_UI = 88;
    [UIDefineAttribute("HotTLIbLimitedUI", "热门活动-限时商场限量", 16400, 2)]
    public const int HOT_TLIBLIMITED_UI = 89;
    [UIDefineAttribute("HotTLLevelRankUI", "热门活动-限时冲级达人", 16600, 2)]
    public const int HOT_TLLEVELRANK_UI = 90;
    [UIDefineAttribute("HotTLFollowUsUI", "热门活动-关注三国战神", 16800, 2)]
    public const int HOT_TLFOLLOWUS_UI = 91;
    [UIDefineAttribute("HotTLFeedbackUI", "热门活动-BUG/建议狙击地", 17000, 2)]
    public const int HOT_TLFEEDBACK_UI = 92;
    [UIDefineAttribute("HotDailyAmountUI", "热门活动-每日元宝", 17200, 2)]
    public const int HOT_DAILYAMOUNT_UI = 93;
    [UIDefineAttribute("HotTLDiscussUI", "热门活动-5星评论送好礼", 17400, 2)]
    public const int HOT_TLDISCUSS_UI = 94;
    [UIDefineAttribute("HotTLNBGroupUI", "热门活动-血拼最强帮会", 17600, 2)]
    public const int HOT_TLNBGROUP_UI = 95;
    [UIDefineAttribute("Recharge", "充值面板", 17800,3)]
    public const int RECHARGE_UI = 96;
    [UIDefineAttribute("Astrology", "占星界面", 18000, 2)]
    public const int ASTROLOGY_UI = 97;
    [UIDefineAttribute("SkyBook", "天书界面", 18200, 2)]
    public const int SKY_BOOK_UI = 98;
    [UIDefineAttribute("ActivityDegreeUI", "活跃度界面", 18400, 2)]
    public const int ACTIVITY_DEGREE_UI = 99;
    [UIDefineAttribute("ActivitySignIn", "签到界面", 18600, 2)]
    public const int ACTIVITY_SIGN_IN = 100;
    [UIDefineAttribute("ActivityLevelGift", "等级礼包界面", 18800, 2)]
    public const int ACTIVITY_LEVEL_GIFT = 101;
    [UIDefineAttribute("ActivityGiftKey", "礼包卡界面", 19000, 2)]
    public const int ACTIVITY_GIFT_KEY = 102;
    [UIDefineAttribute("FirstPayUI", "首充界面", 19200, 2)]
    public const int FIRST_PAY_UI = 103;
    [UIDefineAttribute("ConsumeAward", "消费面板", 19400, 3)]
    public const int CONSUME_UI = 104;
    [UIDefineAttribute("OnlineGiftUI","在线送礼界面", 19600, 3)]
    public const int ONLINE_GIFT_UI = 105;
    [UIDefineAttribute("HotSoulLevelUpUI", "热门活动-战魂冲级", 19800, 3)]
    public const int HOT_SOUL_LEVELUP_UI = 106;
    [UIDefineAttribute("GroupTerritoryRule", "帮会领地战规则", 20000, 3)]
    public const int GROUP_TERRITORY_RULE_UI = 107;
    [UIDefineAttribute("Chat", "聊天面板", 1800, 3)]
    public const int CHAT = 108;
    [UIDefineAttribute("QuestionUI", "答题活动", 10400, 2)]
    public const int QUESTION_UI = 109;
    [UIDefineAttribute("ConsumeIngotAward", "充值返利界面", 20400, 3)]
    public const int CONSUME_INGOT_AWARD = 110;
    [UIDefineAttribute("VIPTLAward", "vip返利界面", 20600, 2)]
    public const int VIP_UP_TL_AWARD_UI = 111;
    [UIDefineAttribute("CountryTaskUI", "国家任务面板", 20800, 2)]
    public const int COUNTRY_TASK_UI = 112;
    [UIDefineAttribute("AresTower", "战神塔", 21000, 2)]
    public const int ARES_TOWER_UI = 113;
    [UIDefineAttribute("HotFightValUI", "热门活动-战斗力比拼", 21200, 2)]
    public const int HOT_FIGHT_VAL_UI = 114;
    [UIDefineAttribute("HotHorseTrainUI", "热门活动-坐骑培养", 21400, 2)]
    public const int HOT_HORSE_TRAIN_UI = 115;
    [UIDefineAttribute("HotTLLvUpUI", "热门活动-限时冲级", 21600, 2)]
    public const int HOT_TL_LV_UP_UI = 116;
    [UIDefineAttribute("HotTLEquipValUI", "热门活动-装备大比拼", 21800, 2)]
    public const int HOT_TL_EQUIP_VAL_UI = 117;
    [UIDefineAttribute("MysteryShopUI", "神秘商店", 22200, 2)]
    public const int MYSTERY_SHOP_UI = 118;
    [UIDefineAttribute("AresTowerResult", "战神塔奖励", 22600, 2)]
    public const int ARES_TOWER_RESULT = 119;
    [UIDefineAttribute("skill", "技能面板", 800, 2)]
    public const int SKILL = 120;
    [UIDefineAttribute("PVPReuqestUI", "切磋请求面板", 22800, 2)]
    public const int PVP_REQUEST_UI = 121;
    [UIDefineAttribute("PVPResult", "切磋请求面板", 23200, 2)]
    public const int PVP_RESULT_UI = 122;
    [UIDefineAttribute("QuickGetWnd", "快速获取", 23600, 2)]
    public const int QUICK_GET_ITEM_UI = 123;
	[UIDefineAttribute("QuickBuyWnd", "快速购买", 24000, 2)]
    public const int QUICK_BUY_ITEM_UI = 124;
    [UIDefineAttribute("LoginTLGiftUI", "登录赠礼面板", 24400, 2)]
    public const int LOGIN_GIFT_UI = 125;
    [UIDefineAttribute("GroupInviteView", "帮会邀请面板", 24600, 2)]
    public const int GROUP_INVITE_UI = 126;
    [UIDefineAttribute("ContestRank", "御前比武排行榜界面", 24800, 2)]
    public const int CONTEST_RANK_VIEW = 127;
    [UIDefineAttribute("LevelFundUI", "等级基金界面", 25000, 2)]
    public const int LEVEL_FUND_UI = 128;
    [UIDefineAttribute("EquipCompose", "装备合成", 25000, 2)]
    public const int EQUIP_COMPOSE_UI = 129;
    [UIDefineAttribute("ContestView", "御前比武界面", 25200, 2)]
    public const int CONTEST_VIEW = 130;
    [UIDefineAttribute("taskmianface", "任务面板", 600, 2)]
    public const int TASK_MAIN_FACE = 131;
    [UIDefineAttribute("InterActive", "社交面板", 1000, 2)]
    public const int INTER_ACTIVE = 132;
	[UIDefineAttribute("GameTermsUI", "游戏条约界面", 600, 2)]
	public const int GAME_TERMS_UI = 133;
	[UIDefineAttribute("MagicWeapon", "神兵", 25400, 2)]
	public const int MAGICWEAPON_VIEW = 134;
    [UIDefineAttribute("CastSoulWindow", "神兵铸魂", 25600, 4)]
    public const int CASTSOUL_WINDOW = 135;
	[UIDefineAttribute("CountryWarScoreRankUI", "国战积分榜界面", 25800, 2)]
	public const int COUNTRY_WAR_SCORE_RANK_UI = 136;
	[UIDefineAttribute("CountryWarShopUI", "国战商城界面", 26000, 2)]
	public const int COUNTRY_WAR_SHOP_UI = 137;
	[UIDefineAttribute("CountryWarDefenceUI", "国战城防界面", 26200, 2)]
	public const int COUNTRY_WAR_DEFENCE_UI = 138;
    [UIDefineAttribute("FeteSwordUI", "祭剑池", 26400, 2)]
    public const int FEtESWORDUI = 139;
    [UIDefineAttribute("FeteSwordRewardUI", "祭剑池奖励", 26600, 2)]
    public const int FEtESWORDREWARDUI = 140;
    [UIDefineAttribute("IbVipScale", "vip打折商城", 5200, 2)]
    public const int IB_VIP_SCALE = 141;
    [UIDefineAttribute("PrestigeRankUI", "声望排行榜界面", 26800, 2)]
    public const int PRESTIGE_RANK_UI = 142;
    [UIDefineAttribute("SinglePayUI", "单次充值界面", 26800, 2)]
    public const int SINGLE_PAY_UI = 143;
    [UIDefineAttribute("LimitTimeExchangeItem", "收集物品", 26800, 2)]
    public const int LIMIT_TIME_EXCHANGE_ITEM = 144;
    [UIDefineAttribute("MonthSignUI", "月签到", 26800, 2)]
    public const int MONTH_SIGN = 145;
    [UIDefineAttribute("NewSystemUI", "新功能提示", 26800, 2)]
    public const int NEW_SYSTEM_UI = 146;
    [UIDefineAttribute("CostAmountUI", "累计消费", 26800, 2)]
    public const int COST_AMOUNT_UI = 147;
    [UIDefineAttribute("CountryWarResult", "国战结束奖励界面", 26800, 2)]
    public const int COUNTRY_WAR_RESULT = 148;
    [UIDefineAttribute("HotTLSkyBookValUI", "热门活动-天书大比拼", 27000, 2)]
    public const int HOT_TL_SKYBOOK_VAL_UI = 149;
    [UIDefineAttribute("HotTLStarPostValUI", "热门活动-星位大比拼", 27200, 2)]
    public const int HOT_TL_STARPOST_VAL_UI = 150;
    [UIDefineAttribute("HotTLWingValUI", "热门活动-羽翼培养回馈", 27400, 2)]
    public const int HOT_TL_WING_VAL_UI = 151;
    [UIDefineAttribute("RechargeAwardN1Select", "消费奖励选择界面", 27600, 2)]
    public const int RECHARGE_AWARD_SELECT_UI = 152;
    [UIDefineAttribute("RechargeAwardN1View", "消费奖励N选1界面", 27800, 2)]
    public const int RECHARGE_AWARD_N1_UI = 153;
    [UIDefineAttribute("HolidayPanel", "节日活动面板", 28000, 2)]
    public const int HOLIDAY_ACTIVITY_PANEL = 154;
    [UIDefineAttribute("ServerAnnounced", "区服公告", 28200, 2)]
    public const int SERVER_ANNOUNCED_VIEW = 155;
    [UIDefineAttribute("CrossBattleView", "跨服战", 28400, 3)]
    public const int CROSS_BATTLE_VIEW = 156;
    [UIDefineAttribute("CrossBattleRank", "跨服战", 28600, 3)]
    public const int CROSS_BATTLE_RANK = 157;
    [UIDefineAttribute("CrossBattleResult", "跨服战奖励", 28800, 3)]
    public const int CROSS_BATTLE_RESULT = 158;
    [UIDefineAttribute("RechargeOption", "充值选项", 29000, 2)]
    public const int RECHARGE_OPTION = 159;
    [UIDefineAttribute("AchieveCompleteTip", "成就完成提示", 29000, 2)]
    public const int ACHIEVE_COMPLETE_TIP = 160;
    [UIDefineAttribute("LuckyWheelView", "幸运大转盘", 29200, 2)]
    public const int LUCKY_WHEEL_VIEW = 161;
    [UIDefineAttribute("CountryMeleeLogUI", "混战日志", 29400, 2)]
    public const int COUNTRY_MELEE_LOG_UI = 162;
    [UIDefineAttribute("CountryMeleeRankUI", "混战积分榜", 29600, 2)]
    public const int COUNTRY_MELEE_RANK_UI = 163;
    [UIDefineAttribute("CountryMeleeRuleUI", "混战规则", 29800, 2)]
    public const int COUNTRY_MELEE_RULE_UI = 164;
    [UIDefineAttribute("CountryMeleeOccupyUI", "混战战况", 30000, 2)]
    public const int COUNTRY_MELEE_OCCUPY_UI = 165;
    [UIDefineAttribute("CountryMeleeEndUI", "混战结束奖励", 30200, 2)]
    public const int COUNTRY_MELEE_END_UI = 166;
	[UIDefineAttribute("HotTLMonthCardUI", "热门活动-财富活动", 30400, 2)]
    public const int HOT_TLMONTHCARD_UI = 167;
    [UIDefineAttribute("ReliveDialogImmedUI", "原地复活面板", 30600, 2)]
    public const int RELIVE_DIALOG_IMMED_UI = 168;
	[UIDefineAttribute("LuckRedEnvelopeUI", "福运红包面板", 30800, 2)]
    public const int LUCK_RED_ENVELOPE_UI = 169;
	[UIDefineAttribute("TLPayBackAmountUI", "元宝返利界面", 31000, 2)]
    public const int TL_PAY_BACK_AMOUNT_UI = 170;
    [UIDefineAttribute("SpiritualPulseUI", "灵脉", 31200, 2)]
    public const int SPIRITUAL_PULSE_VIEW = 171;
	[UIDefineAttribute("TlPayBackIngegral", "元宝充值积分", 31400, 2)]
    public const int TL_PAY_BACK_INTEGRAL_UI = 172;
	[UIDefineAttribute("PlayerRenameCardView", "角色改名卡", 31600, 2)]
    public const int PLAYER_RENAM_CARD_VIEW = 173;
	[UIDefineAttribute("RoomEscapeUI", "华容道界面", 31800, 2)]
	public const int ROOM_ESCAPE_UI = 174;
	[UIDefineAttribute("FinishLevelAwardUI", "闯关层数奖励界面", 32000, 2)]
    public const int FINISH_LEVEL_AWARD_UI = 175;
    [UIDefineAttribute("GroupRenameCardView", "帮会改名卡", 32200, 2)]
    public const int GROUP_RENAM_CARD_VIEW = 176;
	/// <summary>
	/// The value 178 follows 176 here; 177 has no entry and takes the miss path in both lookups.
	/// </summary>
	[UIDefineAttribute("ToyUI", "宠物", 32400, 2)]
	public const int TOY_VIEW = 178;
	[UIDefineAttribute("BlessFactoryUI", "祈福神殿", 12800, 2)]
	public const int BLESS_FACTORY_UI = 179;
	[UIDefineAttribute("FreeTreasureRankUI", "自由夺宝排行榜", 32600, 2)]
    public const int FREE_TREASURE_RANK_UI = 180;
	[UIDefineAttribute("FreeTreasureUI", "自由夺宝界面", 32800, 2)]
    public const int FREE_TREASURE_UI = 181;
	[UIDefineAttribute("TLPurchaseUI", "限时团购", 32900, 2)]
	public const int TL_PURCHASE_UI = 182;   
	[UIDefineAttribute("BuyTip", "批量购买TIP", 33000, 2)]
	public const int BUY_TIP = 183;   
	/// <summary>
	/// When adding an id, pick a value not used above. A clash, for example reusing 184, makes the
	/// static constructor throw and leaves the whole class unusable.
	/// </summary>
	[UIDefineAttribute("NewGuideTip", "新手操作说明界面", 31000, 2)]
	public const int NEW_GUIDE_TIP_UI = 184;
    #endregion

    /// <summary>
    /// Holds the three values copied from one attribute. Being a struct, each TryGetValue below
    /// reads a copy, and the stored entry cannot be changed through it.
    /// </summary>
    private struct UIValue
    {
        public string Name;
        public int ZAxis;
        public int Depth;
    }
    
    /// <summary>
    /// Filled only in the static constructor and only read afterwards. Keys are the id values and
    /// values are the copied attribute data; readonly fixes the reference, not the contents.
    /// </summary>
    private static readonly Dictionary<int, UIValue> ui2value;

    /// <summary>
    /// Runs once, before the first access to any static member of GameUIDefine. An exception thrown
    /// here reaches the caller as a TypeInitializationException, and the runtime rethrows it on
    /// every later access to the type, so both lookups become unusable.
    /// </summary>
    static GameUIDefine()
    {
        // Created before the loop, so the table exists even if no attributed field is found; in
        // that case every lookup misses.
        ui2value = new Dictionary<int, UIValue>();

        Type type = typeof(GameUIDefine);
        // GetFields() with no arguments returns only public fields, static and instance. The
        // private ui2value is not returned, and a constant made private or internal would silently
        // drop out of the table.
        FieldInfo[] fieldInfos = type.GetFields();
        foreach (FieldInfo f in fieldInfos)
        {
            // Fields without the attribute yield null and are skipped, so other public fields can
            // live in this class without entering the table.
            UIDefineAttribute uiAttr = Attribute.GetCustomAttribute(f, typeof(UIDefineAttribute)) as UIDefineAttribute;
            if (uiAttr == null)
            {
                continue;
            }
            // GetValue(null) reads a const or static field, and the cast requires an int value. An
            // attributed field of another type fails here with an InvalidCastException during
            // initialization.
            int ui = (int)f.GetValue(null);
            // Duplicate ids are rejected rather than overwritten: with two attributed constants
            // both equal to 20, the second one reached throws. Which one is reached second depends
            // on the order GetFields returns, and reflection does not guarantee that order.
            if (ui2value.ContainsKey(ui))
            {
                // The message carries the clashing value, for example "Double UI id 20", which
                // identifies the constant to change.
                throw new Exception("Double UI id " + ui);
            }
            // Copying the attribute values into the struct means the lookups below never need
            // reflection again.
            UIValue val = new UIValue();
            val.Name = uiAttr.Name;
            val.ZAxis = uiAttr.ZAxis;
            val.Depth = uiAttr.Depth;
            // Add cannot collide here, because ContainsKey was checked just above for the same
            // key.
            ui2value.Add(ui, val);
        }
    }

    /// <summary>
    /// Looks up the name stored for an id. Any id without an entry, including negative ones, gives
    /// string.Empty instead of an exception, so callers must test for the empty string to detect an
    /// unknown id.
    /// </summary>
    public static string GetUIName(int ui)
    {
        UIValue val;
        if (ui2value.TryGetValue(ui, out val))
        {
            return val.Name;
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns the stored z-axis and passes the depth back through the out parameter. For an id
    /// with no entry it returns -1 and depth stays 0, so -1 is the miss signal; a depth of 0 does
    /// not by itself prove a miss.
    /// </summary>
    public static int GetUIZAxis(int ui, out int depth)
    {
        // The out parameter must be assigned on every path, so it is set first; the miss branch
        // relies on this default rather than assigning depth itself.
        depth = 0;

        UIValue val;
        if (ui2value.TryGetValue(ui, out val))
        {
            depth = val.Depth;
            // A stored z-axis of -1 would look the same as a miss. The numbers passed to the
            // attributes above are all non-negative, so the two cases stay apart.
            return val.ZAxis;
        }
        else
        {
            return -1;
        }
    }
}
