/// <summary>
/// Defines numeric result codes as int constants, each tagged with an EditorEnumAttribute whose
/// Name holds the Simplified Chinese message text for that code. Two static routines walk the same
/// set by reflection, and both skip any field that lacks the attribute. ExportToFile writes the
/// names and texts out as a tab-separated sheet. InitErrorMsg loads them into the static hints map
/// from code to text, and it stops with an exception on a repeated code. ErrorMsg turns a code into
/// its message by handing it to EditorEnumDescribe&lt;StrDef&gt;.GetName.
/// </summary>
public class StrDef
{
	/// <summary>
	/// Codes below 100 cover general failures: bad parameters, level bounds, an offline target,
	/// distance, maps, chat bans, anti-addiction limits, camp choice and war-soul rules. Gaps in
	/// the numbering, such as 3, 5 and 6, have no constant here, so InitErrorMsg adds no entry for
	/// them.
	/// </summary>
	[EditorEnumAttribute("参数无效")]
	public const int INVALID_PARAMETER = 1;

	[EditorEnumAttribute("等级不够")]
	public const int LEVEL_ISNOT_ENOUGH = 2;

	[EditorEnumAttribute("等级过高")]
	public const int LEVEL_OUTOF_LIMIT = 4;

	[EditorEnumAttribute("对方不在线")]
	public const int OBJECT_NOT_ONLINE = 7;

	[EditorEnumAttribute("已经为其他人所救")]
	public const int HAS_BEEN_SAVE_BY_OTHER = 8;

	[EditorEnumAttribute("距离过远")]
	public const int DISTANCE_TOO_FAR = 9;

	[EditorEnumAttribute("目标地图无效，无法加入")]
	public const int INVALID_MAP = 10;

	/// <summary>
	/// The text for code 11 says the item has expired. Both the exported sheet and hints carry that
	/// text, whatever the constant name suggests.
	/// </summary>
	[EditorEnumAttribute("该物品已过期")]
	public const int ITEM_OWNER_IS_NOT_ONLINE = 11;

	[EditorEnumAttribute("所有者身上没有此道具")]
	public const int QUERY_ITEM_IS_NOT_EXIST = 12;

	[EditorEnumAttribute("战斗中无法重选角色")]
	public const int CANNOT_SELECT_ROLE_IN_FIGHT = 13;

	[EditorEnumAttribute("你已被禁言，无法聊天")]
	public const int CANNOT_CHAT = 14;

	[EditorEnumAttribute("无法与此NPC交易")]
	public const int CANNOT_NPC_TRADE = 15;

	[EditorEnumAttribute("无法Warp到目标地图")]
	public const int CANNOT_WARPTO_MAP = 16;

	/// <summary>
	/// Codes 19 and 22 form the anti-addiction pair: one blocks handing in or taking quests, the
	/// other reports reduced money gain.
	/// </summary>
	[EditorEnumAttribute("处于防沉迷状态，无法交接任务")]
	public const int ANTI_ADDICTION_CANNOT_QUEST = 19;

	[EditorEnumAttribute("处于防沉迷状态，影响金钱收益")]
	public const int ANTI_ADDICTION_CHANGE_MONEY = 22;

	[EditorEnumAttribute("你还没选择效力的国家，无法传送")]
	public const int CANNOT_TELEPORT_NO_CAMP = 23;

	[EditorEnumAttribute("战魂数量已达到上限")]
	public const int SOUL_IS_FULL = 24;

	[EditorEnumAttribute("没有足够的荣誉值")]
	public const int NOT_ENOUGH_HONOUR = 25;

	[EditorEnumAttribute("你无法进入其他国家的地图")]
	public const int MAP_CAMP_LIMIT = 26;
	
	[EditorEnumAttribute("9星战魂才能修炼")]
	public const int SOULSTAR_IS_NINE = 27;

	[EditorEnumAttribute("9星满级战魂才能进化")]
	public const int SOULSTAR_IS_NINE_MAX = 28;

	[EditorEnumAttribute("战魂有装备，不能进化")]
	public const int SOUL_EVOLUTION_EQUIP = 29;

    /// <summary>
    /// The 100s cover copper money, reputation, maximum player level and renaming, including the
    /// rename-card rules on place, cooldown and guild leader.
    /// </summary>
    [EditorEnumAttribute("背包里铜钱不足")]
    public const int NOT_ENOUGH_MONEY = 101;

	[EditorEnumAttribute("铜钱已经到达上限")]
	public const int MONEY_IS_BIGGEST = 102;

	[EditorEnumAttribute("背包空间不足")]
	public const int PACKSPACE_NOT_ENOUGH = 103;

	[EditorEnumAttribute("不是你的物品")]
	public const int SELF_ISNOT_OWNER = 108;

	/// <summary>
	/// Codes 109 and 719 share the same ingot-shortage text. Texts may repeat freely because
	/// InitErrorMsg keys its map by the numeric value only.
	/// </summary>
	[EditorEnumAttribute("元宝不足，请充值")]
	public const int RELIVE_AMOUNT_NOT_ENOUGH = 109;

	[EditorEnumAttribute("声望已经到达上限")]
	public const int REPUT_IS_BIGGEST = 110;

	[EditorEnumAttribute("玩家已经达到最大等级")]
	public const int PLAYER_LEVEL_IS_MAX = 111;

	[EditorEnumAttribute("名字重复，改名失败")]
	public const int NAME_REPEAT = 112;

	[EditorEnumAttribute("名字非法")]
	public const int NAME_BADWORD = 113;

	[EditorEnumAttribute("只能在城市新手村使用改名卡")]
	public const int USECNITEMINCITY = 114;

	[EditorEnumAttribute("改名还在冷却中")]
	public const int USECNITEMCOOL = 115;

	[EditorEnumAttribute("帮主才能使用帮会改名卡")]
	public const int GROUPLEADER = 116;

	/// <summary>
	/// The 200s cover items, bag and storage space, mall purchases and daily use counts. Code 202
	/// repeats the text of 103, which is allowed for the same reason as 109 and 719.
	/// </summary>
	[EditorEnumAttribute("道具不够")]
	public const int ITEM_NOTENOUGH = 201;

	[EditorEnumAttribute("背包空间不足")]
	public const int IB_NOT_ENOUGH_BAGPOS = 202;

	[EditorEnumAttribute("背包格子已经到达上限")]
	public const int MAX_BAG_CELL_ACHIEVED = 203;

	[EditorEnumAttribute("仓库空间不足")]
	public const int STORESPACE_NOT_ENOUGH = 205;

	[EditorEnumAttribute("仓库格子已经到达上限")]
	public const int MAX_STORE_CELL_ACHIEVED = 206;

	[EditorEnumAttribute("无法在此地图使用传送类物品")]
	public const int CANNOT_USE_TELEPORT_ITEM = 207;

	[EditorEnumAttribute("没有足够经验")]
	public const int EXP_NOT_ENOUGH = 208;

	/// <summary>
	/// Not every code is a failure: 209 reports a successful mall purchase, and more success texts
	/// appear in later groups. A code from this table is therefore not by itself a sign of an
	/// error.
	/// </summary>
	[EditorEnumAttribute("商城道具购买成功")]
	public const int BUY_IB_OK = 209;

	[EditorEnumAttribute("现在不能这样做")]
	public const int IB_MutexSTATE = 210;

	[EditorEnumAttribute("神秘商店个人限量已达到上限，请明天再来")]
	public const int MYSTERYSHOP_PERSONAL_LIMIT = 211;

	[EditorEnumAttribute("背包已满，请先整理背包")]
	public const int BAG_NOT_ENOUGH_NEED_SORT = 212;

    [EditorEnumAttribute("该物品已在商城下架，无法续费")]
    public const int FORBIDEN_CANNOT_RENEW =  213;

    [EditorEnumAttribute("今日使用次数已达最大限制")]
    public const int ITEM_DAY_USE_COUNT_MAX = 214;

    /// <summary>
    /// The 300s cover skill upgrades and skill points. 304 and 305 are the success and failure
    /// outcomes of the same re-point action.
    /// </summary>
    [EditorEnumAttribute("技能无法升级")]
    public const int SKILL_CANNOT_UPGRADE = 301;

    [EditorEnumAttribute("技能已经存在")]
    public const int SKILL_EXIST = 302;

    [EditorEnumAttribute("所需技能点不足")]
	public const int SKILL_POINT_ISNOT_ENOUGH = 303;

    [EditorEnumAttribute("洗点成功")]
    public const int SKILL_REPOINT_OK = 304;

    [EditorEnumAttribute("洗点失败")]
    public const int SKILL_REPOINT_FAILED = 305;

	/// <summary>
	/// 404 and 405 both report a lack of bag space, one for unequipping and one for splitting a
	/// stack.
	/// </summary>
	[EditorEnumAttribute("卸下装备失败，背包没有足够空位")]
	public const int NOT_ENOUGH_SPACE_UNEQUIP = 404;

	[EditorEnumAttribute("无法拆分物品，没有足够的空位")]
	public const int NOT_ENOUGH_SPACE_SPLIT = 405;

	/// <summary>
	/// The 500s cover teams and the dungeon waiting room: a full team, who is captain, who is
	/// already in a room, and being kicked from it.
	/// </summary>
	[EditorEnumAttribute("队伍已满")]
	public const int TEAM_IS_FULL = 501;

    [EditorEnumAttribute("对方已经在副本等待房间中")]
	public const int OBJECT_BE_IN_ROOM = 502;

	[EditorEnumAttribute("要踢的队员在副本中")]
	public const int KICK_MEMBER_IN_DUNGEON = 503;

	[EditorEnumAttribute("自己在副本等待房间中")]
	public const int SELF_BE_IN_ROOM = 504;

	[EditorEnumAttribute("对方不在队伍中")]
	public const int OBJECT_NOT_IN_TEAM = 505;

	[EditorEnumAttribute("对方不是队长")]
	public const int OBJECT_NOT_BE_CAPATIN = 506;

	[EditorEnumAttribute("自己不在队伍中")]
	public const int SELF_NOT_IN_TEAM = 507;

	[EditorEnumAttribute("你不是队长")]
	public const int NOT_CAPTAIN = 508;

	[EditorEnumAttribute("对方已经组队")]
	public const int OBJECT_BE_IN_TEAM = 509;

	[EditorEnumAttribute("此房间已开始匹配，无法加入")]
	public const int ROOM_BEGIN_MATCH = 510;

    [EditorEnumAttribute("你还没有加入队伍")]
    public const int NOT_JOIN_TEAM = 511;

    [EditorEnumAttribute("你已被房主踢出房间，请重新加入")]
    public const int KICKED_FROM_ROOM = 512;

	/// <summary>
	/// The 600s cover relations between players: blacklists on either side, friend limits, the
	/// other side's level, team needs for some relation kinds, and map and camp limits. Code 630
	/// reuses the offline text of code 7.
	/// </summary>
	[EditorEnumAttribute("对方在你的黑名单中")]
	public const int IN_BLACK = 601;

	[EditorEnumAttribute("你在对方的黑名单中")]
	public const int ROLE_IN_BLACK = 602;

	[EditorEnumAttribute("你的好友数量已满")]
	public const int FRIEND_SPACE_NOT_ENOUGH = 603;

	[EditorEnumAttribute("对方等级不够")]
	public const int ROLE_LEVEL_NOT_ENOUGH = 604;

	[EditorEnumAttribute("对方等级不满足条件")]
	public const int ROLE_LEVEL_OUTOF_LIMIT = 605;

    [EditorEnumAttribute("这种关系需要组队添加")]
	public const int RELATION_NEEDS_A_TEAM = 607;

    [EditorEnumAttribute("必须与对方组成二人队伍")]
	public const int RELATION_TWO_MEMBER_TEAM = 608;

    [EditorEnumAttribute("您的等级不够")]
    public const int LEVEL_NOT_ENOUGH = 625;

	[EditorEnumAttribute("关系已经存在")]
	public const int REL_ALREADY_EXIST = 626;

	[EditorEnumAttribute("不在同一张地图中")]
	public const int NOT_IN_THE_SAME_WORLD = 627;

	[EditorEnumAttribute("您不满足副本关系要求")]
	public const int DUNGEON_RELATION_NOT_FIT = 628;

	[EditorEnumAttribute("不同阵营不能存在关系")]
	public const int CAMP_NOT_ALLOWED = 629;

	[EditorEnumAttribute("对方不在线")]
	public const int RELATION_ROLE_NOT_ONLINE = 630;

	[EditorEnumAttribute("不能邀请他国玩家")]
	public const int NO_INVITEJOIN_NOTCAMP = 631;

	/// <summary>
	/// The 700s cover dungeon rooms and entry rules, such as open state, quest, minimum players, an
	/// earlier dungeon cleared, daily count, level and ingots. They also cover sweeping, military
	/// orders and duels.
	/// </summary>
	[EditorEnumAttribute("不在队伍中，传送出副本")]
	public const int DUNGEON_NOT_IN_TEAM = 701;

	[EditorEnumAttribute("已在一个副本等待房间中")]
	public const int SELF_BE_IN_DUNGEON_ROOM = 702;

    [EditorEnumAttribute("副本等待列表已满，无法创建房间")]
    public const int DUNGEON_ROOM_FULL = 704;

	[EditorEnumAttribute("加入房间失败")]
	public const int ENTER_DUNGEON_ROOM_FAIL = 705;

    [EditorEnumAttribute("当前没有可加入的房间")]
    public const int DUNGEON_ROOM_UNAVAILABE = 706;

    [EditorEnumAttribute("有玩家未准备，无法开始")]
    public const int DUNGEON_ROOM_NOT_READY = 708;

    [EditorEnumAttribute("组建队伍失败，无法启动副本")]
    public const int CREATE_DUNGEON_TEAM_FAIL = 709;

	[EditorEnumAttribute("创建副本失败，副本尚未开启")]
	public const int DUNGEON_NOT_OPEN = 712;

	[EditorEnumAttribute("进入副本失败，没有相应任务")]
	public const int ENTER_DUNGEON_FAIL_QUEST = 713;

    [EditorEnumAttribute("未达到最小人数，无法加入")]
    public const int DUNGONE_MIN_PLAYER_ERROR = 715;

    [EditorEnumAttribute("请通关上级副本")]
    public const int UNFINISH_FRONT_DUNGEON = 716;

    [EditorEnumAttribute("今日可进入的次数已用完")]
    public const int ENTER_COUNT_LIMIT = 717;

    [EditorEnumAttribute("等级不足，无法进入副本")]
    public const int DUNGONE_LEVEL_NOT_ENOUGH = 718;

    [EditorEnumAttribute("元宝不足，请充值")]
    public const int DUNGONE_AMOUNT_NOT_ENOUGH = 719;

    [EditorEnumAttribute("对方拒绝了你的邀请")]
    public const int REFUSE_JOIN_ROOM_INVITE = 720;

    [EditorEnumAttribute("扫荡过程中无法进入其它副本")]
    public const int CANNOT_ENTER_DUNGEON_WHEN_WIPING = 721;

    [EditorEnumAttribute("其它副本正扫荡中")]
    public const int SOME_DUNGEON_ALREADY_IN_WIPING = 722;

    [EditorEnumAttribute("军令不足")]
    public const int MILITRARY_NOT_ENOUGH = 723;

    [EditorEnumAttribute("切磋信息已过期")]
    public const int PVP_INFORMATION_EXPIRE = 724;

    [EditorEnumAttribute("切磋被拒绝")]
    public const int PVP_REFUSE = 725;

	/// <summary>
	/// The 800s hold activity results: quizzes, battlefields, guild prayer, escorted grain carts,
	/// territory awards, rankings, the money tree, the imperial contest and limited stock.
	/// </summary>
	[EditorEnumAttribute("活动尚未开启")]
	public const int ACTIVIT_IS_CLOSEED = 801;

	[EditorEnumAttribute("今日答题次数已经用完，请明天继续")]
	public const int QUESTION_FREE_COUNT_NOT_ENOUGH = 803;

	[EditorEnumAttribute("题目已答完")]
	public const int QUESTION_REMAIN_COUNT_IS_ZERO = 804;

	[EditorEnumAttribute("题目不存在")]
	public const int QUESTION_QID_NOT_EXISTS = 805;

	[EditorEnumAttribute("您选择的答案不存在")]
	public const int QUESTION_ANSWER_NOT_EXISTS = 806;

	[EditorEnumAttribute("题目不正确")]
	public const int QUESTION_QID_IS_ERROR = 807;

	[EditorEnumAttribute("当前题目未作答")]
	public const int QUESTION_QID_NO_ANSWER = 808;

    [EditorEnumAttribute("背包已满，奖励已通过邮件发送")]
    public const int AWARD_BAG_NOT_ENOUGH = 809;

    [EditorEnumAttribute("服务器繁忙，获取信息超时")]
    public const int OFFLINE_ARENA_TIMEOUT = 810;

    [EditorEnumAttribute("战场选择错误")]
    public const int BATTLE_FILED_SELECT_ERROR = 811;

    [EditorEnumAttribute("您所在阵营人数已满")]
    public const int BATTLE_FILED_CAMP_PLAYER_COUNT_FULL = 812;

    [EditorEnumAttribute("当前地图不是战场地图")]
    public const int CURRENT_MAP_ISNOT_BATTLE_FILED = 813;

    [EditorEnumAttribute("玩家等级与战场等级不符")]
    public const int PLAYER_LEVEL_ISNOT_BATTLE_FILED_LEVEL = 814;

    [EditorEnumAttribute("该战场人数已满")]
    public const int BATTLE_FILED_PLAYER_COUNT_FULL = 815;

	[EditorEnumAttribute("今日帮会祈福次数已经用完")]
	public const int GROUP_PRAY_COUNT_NOT_ENOUGH = 816;

	[EditorEnumAttribute("您的帮会贡献不足，请捐献帮")]
	public const int GROUP_PRAY_CONTRIBUTION_NOT_ENOUGH = 817;

    [EditorEnumAttribute("活动火爆，你被挡在了战斗区域以外，稍后继续为您匹配")]
    public const int ONLINE_AREANA_MATCH_FAILURE = 818;

    [EditorEnumAttribute("您未上榜，继续努力哟")]
    public const int LIMIT_TIME_OUT_OF_RANK = 819;

    [EditorEnumAttribute("当前没有押运的粮车")]
    public const int HAS_NOT_PROVENDER = 820;

    [EditorEnumAttribute("粮车正被打劫")]
    public const int PROVENDER_INTERCEPTING = 821;

    [EditorEnumAttribute("粮车刷新太快，休息一会儿吧")]
    public const int PROVENDER_REFRESH_QUICKLY = 822;

    [EditorEnumAttribute("看他如此可怜，暂且饶他吧")]
    public const int PROVENDER_HAS_INTERCEPT = 823;

    [EditorEnumAttribute("该领地人口已满，请参与其他领地的争夺")]
    public const int GROUP_TERR_PLAYER_IS_FULL = 824;

    [EditorEnumAttribute("活动期间不能领取奖励")]
    public const int GROUP_TERR_FIRSTDAY_CANT_GETAWARD = 825;

    [EditorEnumAttribute("你所属帮派未占有领地")]
    public const int GROUP_TERR_HASNT_TERRITORY = 826;

    [EditorEnumAttribute("你已经领取过奖励")]
    public const int GROUP_TERR_GOT_AWARD = 827;

    [EditorEnumAttribute("帮会副本已经完成")]
    public const int GROUP_ENTER_COUNT_IS_FULL = 828;

    [EditorEnumAttribute("正在生成排名信息，稍后再试")]
    public const int OFFLINE_ARENA_GEN_RANK = 829;

    /// <summary>
    /// Codes 830 and 838 carry their required free bag cells, 10 and 20, only inside the message
    /// text. A changed requirement therefore needs the text edited as well.
    /// </summary>
    [EditorEnumAttribute("请预留10个背包空格")]
    public const int RESERVED_TEN_BAG_SIZE = 830;

    [EditorEnumAttribute("摇钱树次数不足10次")]
    public const int MONEY_TREE_COUNT_NOT_ENOUGH = 831;

    [EditorEnumAttribute("选拔赛已结束，请明日再来")]
    public const int IMPERIA_CONTEST_TRYOUT_END = 832;

    [EditorEnumAttribute("很遗憾您在淘汰赛中出局")]
    public const int IMPERIA_CONTEST_KNOCKOUT_FAILURE = 833;

    [EditorEnumAttribute("恭喜您在淘汰赛中晋级")]
    public const int IMPERIA_CONTEST_KNOCKOUT_NEXT_ROUND = 834;

    [EditorEnumAttribute("需入帮24小时才能领取奖励")]
    public const int GROUP_TERR_GOT_AWARD_TIME = 835;

    [EditorEnumAttribute("财富值不足")]
    public const int WEALTH_NOT_ENOUGH = 836;

    [EditorEnumAttribute("赠送月卡成功")]
    public const int PRESENTE_MONTHCARD_SUCCESS = 837;

	[EditorEnumAttribute("请预留20个背包空格")]
	public const int RESERVED_TWENTY_BAG_SIZE = 838;

	[EditorEnumAttribute("你所参加的活动已达人数限制")]
	public const int ACTIVITY_PLAYER_FULL = 839;

    [EditorEnumAttribute("库存不足，购买失败")]
    public const int PURCHASE_FAIL = 840;

    /// <summary>
    /// The 900s are for level and SN checks and for chat-ban results. 906 and 907 are the success
    /// and player-not-found outcomes of a ban.
    /// </summary>
    [EditorEnumAttribute("无效的等级")]
    public const int INVALID_LEVEL = 902;

    [EditorEnumAttribute("无效的SN，没有找到此ROLE")]
    public const int INVALID_SN = 903;

    [EditorEnumAttribute("禁言成功")]
	public const int DISABLE_CHAT_SUCCESS = 906;

	[EditorEnumAttribute("禁言失败 没找到此玩家")]
	public const int DISABLE_CHAT_FAIL = 907;

    /// <summary>
    /// The 1000s cover guilds: creation, joining, requests and invitations, member limits, ranks,
    /// contribution, guild quests, rites, welfare, and actions locked during activities.
    /// </summary>
    [EditorEnumAttribute("你已经加入了帮会，操作失败")]
    public const int HAS_GROUP = 1000;

	[EditorEnumAttribute("已经有同名帮会")]
	public const int GROUP_NAME_REPEAT = 1001;

    [EditorEnumAttribute("创建帮会成功")]
    public const int GROUP_CREATE_SUCCESS = 1003;

    [EditorEnumAttribute("你离开了帮会")]   // 帮会
    public const int REMOVE_FROM_GROUP = 1005;

	[EditorEnumAttribute("无法恢复此帮会")]
	public const int CANNOT_RESTORE_GROUP = 1006;

	[EditorEnumAttribute("你还没有加入国家!")]
	public const int GROUP_NOT_JOIN_CAMP = 1007;

	[EditorEnumAttribute("恢复帮会失败")]
	public const int RESTORE_GROUP_FAILED = 1008;

	[EditorEnumAttribute("帮会已达到成员上限，无法添加")]
	public const int GROUP_IS_FULL = 1010;

    [EditorEnumAttribute("加入帮会成功")]
    public const int ADDTO_GROUP_SUCCESS = 1011;

	[EditorEnumAttribute("无法踢出此成员")]
	public const int KICK_MEMBER_FAIL = 1013;

	[EditorEnumAttribute("帮主无法退出帮会")]
	public const int LEADER_CANNOT_REMOVE = 1014;

    [EditorEnumAttribute("帮会升级成功")]
    public const int GROUP_LEVELUP_SUCCESS = 1016;

    [EditorEnumAttribute("帮会创建失败，名字过长或非法")]
    public const int CREATE_GROUP_BAD_NAME = 1017;

	[EditorEnumAttribute("你申请的帮会拒绝你加入")]
	public const int GROUP_REFUSE_JOIN_TO = 1018;

	[EditorEnumAttribute("成功发送申请加入帮会请求!")]
	public const int GROUP_REQUEST_JOIN = 1019;

	[EditorEnumAttribute("你已经向该帮会申请过了，稍等再试!")]
	public const int GROUP_REQUEST_JOIN_ED = 1020;

	[EditorEnumAttribute("帮会已达最高等级")]
	public const int GROUP_IS_MAX_LEVEL = 1021;

	[EditorEnumAttribute("没有足够的帮会资金")]
	public const int GROUP_QUEST_FAIL_MONEY = 1022;

	[EditorEnumAttribute("你没有查看权限")]
	public const int GROUP_NO_PERMISSION = 1024;

	[EditorEnumAttribute("你还没有加入帮会或权限不足")]
	public const int GROUP_NOT_GROUP_OR_NOT_PERMSSION = 1025;

	[EditorEnumAttribute("你要捐献的金钱没有达到要求")]
	public const int GROUP_CONTRIBUTIOBN_ZERO = 1026;

    [EditorEnumAttribute("你还没有加入帮会，无法获取个人贡献度")]
    public const int GROUP_CONTRIBUTION_NOGROUP = 1027;

    [EditorEnumAttribute("帮会不存在或已经解散")]
    public const int GROUP_NOT_EXISTS = 1029;

	[EditorEnumAttribute("同意加入帮会")]
	public const int GROUP_AGREE_JOIN = 1030;

	[EditorEnumAttribute("拒绝加入帮会")]
	public const int GROUP_DISAGREE_JOIN = 1031;

	[EditorEnumAttribute("该玩家已经加入其它帮会")]
	public const int GROUP_PLAYER_HAS_GROUP = 1032;

    [EditorEnumAttribute("没有足够的帮会贡献值")]
    public const int NOT_ENOUGH_GROUP_CONTRIBUTION = 1033;

	[EditorEnumAttribute("增加贡献值失败")]
	public const int GROUP_CONTRIBUTION_FAIL = 1034;

	[EditorEnumAttribute("无法任命更多的堂主")]
	public const int GROUP_RECRUITED_TOO_MANY = 1035;

	[EditorEnumAttribute("捐献次数不足")]
	public const int GROUP_CONTRIBUTION_COUNT_ZERO = 1036;

	[EditorEnumAttribute("无法任命更多的精英")]
	public const int GROUP_ELITE_TOO_MANY = 1037;

	[EditorEnumAttribute("权限不足")]
	public const int GROUP_NOT_PERMISSION = 1038;

	[EditorEnumAttribute("无法任命更多的副帮主")]
	public const int GROUP_VICE_LEADER_TOO_MANY = 1039;

	[EditorEnumAttribute("帮主禅让无法转让给不在线的玩家")]
	public const int GROUP_LEADER_SET_NOT_ONLINE = 1040;

	[EditorEnumAttribute("活动期间无法退出帮会")]
	public const int GROUP_LEAVE_PROTECTED = 1041;

	[EditorEnumAttribute("活动期间无法对帮会成员驱逐")]
	public const int GROUP_KICK_PROTECTED = 1042;

	[EditorEnumAttribute("活动期间无法禅让帮主")]
	public const int GROUP_LEADER_SET_PROTECTED = 1043;
	
	[EditorEnumAttribute("该玩家已被其他成员接受/拒绝！")]
	public const int GROUP_REQUEST_NOT_EXIST = 1045;

    [EditorEnumAttribute("邀请信息已发送等待回应中！")]
    public const int GROUP_REPEAT_INVITEJOIN = 1046;

    [EditorEnumAttribute("对方已经有帮会！")]
    public const int YOUR_HAVE_GROUP = 1047;

    [EditorEnumAttribute("帮会人数超过上限不能邀请！")]
    public const int GROUP_NOPOS_NOINVITE = 1048;

    [EditorEnumAttribute("帮会人数超过上限不能加入！")]
    public const int GROUP_NOPOS_NOJOIN = 1049;

	[EditorEnumAttribute("无效的任务")]
	public const int GROUP_QUEST_INVALID = 1050;

	[EditorEnumAttribute("此任务每日发布次数已达上限")]
	public const int GROUP_QUEST_PUBLISH_COUNT_OVERFLOW = 1051;

	[EditorEnumAttribute("帮会祭神次数已用完")]
	public const int GROUP_FETE_COUNT_OVER = 1070;

	[EditorEnumAttribute("帮会福利今日已领取")]
	public const int GROUP_WEAl_FAILED = 1071;

    [EditorEnumAttribute("你获得了普通攻击增益效果")]
	public const int GROUP_FETE_BUFF_TIPS = 1072;
	
	/// <summary>
	/// The 1100s cover the country system: voting, salary, the king's gifts and chat bans, quest
	/// publishing, war declarations and camp capacity. Code 1116 repeats the text of 906.
	/// </summary>
	[EditorEnumAttribute("您未达到选民投票所需等级")]
	public const int COUNTRY_VOTER_LILIT_LEVEL = 1100;
	
	[EditorEnumAttribute("今日已领取俸禄，明日再来")]
	public const int COUNTRY_GET_PAY_ALREADY = 1101;
	
	[EditorEnumAttribute("禁言次数已达上限")]
	public const int COUNTRY_DISABLECHAT_OUT_OF_COUNT = 1102;
	
	[EditorEnumAttribute("今日礼包已发放")]
	public const int COUNTRY_SEND_GIFT_ALREADY = 1103;
	
	[EditorEnumAttribute("宣战中，无法再次发起宣战")]
	public const int COUNTRY_TODAY_HAS_COUNTRY_WAR = 1104;
	
	[EditorEnumAttribute("今日普通投票次数已用完")]
	public const int COUNTRY_COMMON_VOTE_TIMES_OVER = 1105;
	
	[EditorEnumAttribute("今日礼包已领取")]
	public const int COUNTRY_GET_GIFT_ALREADY = 1106;
	
	[EditorEnumAttribute("今日任务发布次数已用完")]
	public const int COUNTRY_PUBLISH_OUT_OF_COUNT = 1107;
	
	[EditorEnumAttribute("发布任务正在冷却中")]
	public const int COUNTRY_PUBLISH_CD = 1108;
	
	[EditorEnumAttribute("今日宣战次数已用完")]
	public const int COUNTRY_DELCAREWAR_COUNT_OVER = 1109;
	
	[EditorEnumAttribute("您所在的国家，今天没有战事")]
	public const int COUNTRY_WAR_NOT_OPEN = 1110;
	
	[EditorEnumAttribute("国王尚未发放礼包")]
	public const int COUNTRY_KING_NOT_SEND_GIFT = 1111;
	
	[EditorEnumAttribute("您所在的国家参战人数已满")]
	public const int COUNTRY_WAR_PLAYER_IS_MAX = 1112;
	
	[EditorEnumAttribute("国王不能禁言其他国家的玩家")]
	public const int COUNTRY_DISABLECHAT_CAMP_ERROR = 1113;
	
	[EditorEnumAttribute("非竞选时间段，不能投票")]
	public const int COUNTRY_CAN_NOT_VOTE = 1114;
	
	[EditorEnumAttribute("您已被国王禁言10分钟")]
	public const int COUNTRY_PLAYER_IS_DISABLECHAT = 1115;
	
	[EditorEnumAttribute("禁言成功")]
	public const int COUNTRY_DISABLECHAT_SUCCESS = 1116;
	
	[EditorEnumAttribute("候选人已达最大魅力值")]
	public const int COUNTRY_VOTE_SCORE_MAX = 1117;
	
	[EditorEnumAttribute("等级不足，不能领取国王礼包")]
	public const int COUNTRY_KINGGIFG_LV_NOT_ENOUGH = 1118;
	
	[EditorEnumAttribute("非上次国战参战国，不能领取奖励")]
	public const int COUNTRY_WAR_PLAYR_NOT_JOIN = 1119;
	
	[EditorEnumAttribute("当前国家人满为患，已经无法容纳新增人数")]
	public const int LIMIT_CAN_NOT_CHOOSE_CAMP = 1120;
	  
	   /// <summary>
	   /// The 1200s cover mounts. Several texts here begin with a space, and 1201 also ends with
	   /// one. That padding is part of Name, so it is exported and stored exactly as written.
	   /// </summary>
	   [EditorEnumAttribute(" 今日驯养次数已用完 ")]
    public const int HORSE_TRAIN_TIMES_OUT = 1201;

    [EditorEnumAttribute(" 当前状态下不能乘骑")]
    public const int CUR_STATE_NOTALLOWED_HORSE = 1202;

    [EditorEnumAttribute(" 你已经骑马了")]
    public const int ALREADY_ONHORSE = 1204;

    [EditorEnumAttribute("请使用相应等级的坐骑经验丹")]
    public const int HORSE_ADVANCE_ITEM_NOT_MATCH = 1205;

    [EditorEnumAttribute("坐骑装备已升至最高等级")]
    public const int HORSE_ADVANCE_MAX = 1206;

    /// <summary>
    /// The 1300s mix gift codes, sign-in, level gift packs, sky books, god weapons, red envelopes
    /// and pet renaming. Code 1303 is the success outcome for a gift code.
    /// </summary>
    [EditorEnumAttribute("礼包码无效，领取失败")]
	public const int MISC_CARD = 1301;
	
	[EditorEnumAttribute("该礼包码已被使用")]
	public const int MISC_CARD_USED = 1302;
	
	[EditorEnumAttribute("序号使用成功")]
	public const int MISC_CARD_OK = 1303;
	
	[EditorEnumAttribute("该礼包码已经过期")]
	public const int MISC_CARD_EXPIRED = 1304;
	
	[EditorEnumAttribute("礼包领取已达到限制次数")]
	public const int MISC_CARD_LIMITED = 1305;
	
	[EditorEnumAttribute("背包已满，请清理背包后再来领取")]
	public const int MISC_CARD_BAGSIZE = 1306;
	
	[EditorEnumAttribute("背包空间不足，不能签到")]
	public const int MISC_SIGN_BAGSIZE = 1308;
	
	[EditorEnumAttribute("该等级礼包已领取")]
	public const int MISC_GOT_LEVEL_GIFTBAG = 1310;
	
	[EditorEnumAttribute("该等级礼包不可领取")]
	public const int MISC_LEVEL_GIFTBAG_DONT_GET = 1311;
	
	[EditorEnumAttribute("不能同时装备两本相同的天书")]
	public const int MISC_SKYBOOK_HASSAMEID_EQUIPED = 1314;
	
	   [EditorEnumAttribute("奖励已领取")]
    public const int REWARD_HAS_TO_RECEIVE = 1315;

    [EditorEnumAttribute("刷新星级失败")]
    public const int EMPEROR_QUEST_REFRESH_FAIL = 1316;

		
    [EditorEnumAttribute("天书仓库已满")]
    public const int SKYBOOK_STOREHORSE_IS_FULL = 1317;
	   [EditorEnumAttribute("神兵进阶失败")]
    public const int GODWEAPO_UPDATE_FAILED = 1318;

    [EditorEnumAttribute("不能铸入相同魂石")]
    public const int GODWEAPO_INSET_FAILED = 1319;

    [EditorEnumAttribute("不能重铸相同神兵")]
    public const int GODWEAPO_RECAST_FAILED = 1320;
	
	[EditorEnumAttribute("天书背包已满")]
	public const int SKYBOOK_STORE_IS_FULL = 1321;

	[EditorEnumAttribute("领取红包失败")]
	public const int AWARD_REDENVELOPE_FAILED = 1322;
	
	[EditorEnumAttribute("红包已被抢空")]
	public const int AWARD_REDENVELOPE_NULL = 1323;
	
	[EditorEnumAttribute("宠物改名失败, 名字过长或非法")]
	public const int TOY_CHANGE_NAME_FAIL = 1324;

    /// <summary>
    /// The 1700s cover chat channel checks and compound results, and the 1800s cover the pet
    /// system. Code 1709 carries its level threshold of 18 only inside the text.
    /// </summary>
    [EditorEnumAttribute("你还未加入帮会")]
    public const int CHAT_NOT_JOIN_FACTION = 1702;

    [EditorEnumAttribute("你还未加入国家")]
    public const int CHAT_NOT_JOIN_CAMP = 1703;

    [EditorEnumAttribute("该玩家不在线")]
    public const int CHAT_PLAYER_NOT_ONLINE = 1706;

    [EditorEnumAttribute("你说话太快了")]
    public const int CHAT_TALK_TOO_FAST = 1708;

    [EditorEnumAttribute("达到18级才能在世界频道发言")]
    public const int CHAT_LEVEL_LIMITED = 1709;

    [EditorEnumAttribute("合成成功")]
    public const int COMPUND_SUCCESS = 1750;

    [EditorEnumAttribute("分解成功")]
    public const int DECOMPUND_SUCCESS = 1751;

	[EditorEnumAttribute("尚未开启宠物功能")]
	public const int TOY_SYSTEM_ISNOT_OPEN = 1800;

	[EditorEnumAttribute("超过最大拥有宠物上限")]
	public const int HAS_TOY_TOO_MUCH = 1801;

	[EditorEnumAttribute("宠物仅有1只时不可放生")]
	public const int HAS_ONLY_ONE_TOY = 1802;

	/// <summary>
	/// The constructor does nothing; every other member of the class is either constant or static.
	/// </summary>
	public StrDef()
	{

	}

	/// <summary>
	/// Holds the map from code to message text, which only InitErrorMsg fills. It stays null until
	/// that call, and each call replaces it with a new map.
	/// </summary>
	static System.Collections.Generic.Dictionary<int, string> hints = null;

	/// <summary>
	/// Writes a tab-separated sheet named StrDef.txt in the process's current directory.
	/// FileMode.Create overwrites any earlier file. Rows come in the order GetFields returns them,
	/// and .NET does not promise that this matches declaration order.
	/// </summary>
	public static void ExportToFile()
	{
		// Encoding.UTF8 makes the writer put a byte-order mark at the start of the new file, ahead
		// of the Chinese header text.
		System.IO.StreamWriter sw = new System.IO.StreamWriter(
			new System.IO.FileStream("StrDef.txt",System.IO.FileMode.Create), System.Text.Encoding.UTF8);
		// The header names three columns: ID, Simplified Chinese and Traditional Chinese. Every
		// row below writes the third column empty.
		sw.WriteLine("ID\t简体中文（Simplified Chinese）\t繁体中文（Traditional Chinese）");
		System.Type type = typeof(StrDef);
		// GetFields with no flags returns public fields only, both static and instance, so the
		// private hints field is never visited. Each const here is a public static field and is
		// included.
		foreach(System.Reflection.FieldInfo field in type.GetFields())
		{
			EditorEnumAttribute Attribute =  System.Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
			// Fields without the attribute are left out, so a public constant added without one
			// never reaches the sheet.
			if(Attribute == null)
				continue;
			// The ID column holds the field name rather than its number. For example,
			// NOT_ENOUGH_MONEY is written instead of 101, so the numbers do not appear in the file
			// at all.
			sw.WriteLine(string.Format("{0}\t{1}\t{2}", field.Name, Attribute.Name, string.Empty));
			// Flushing after each row pushes it to the file as soon as it is written, rather than
			// all at once when the writer closes.
			sw.Flush();
		}
		// Close flushes the writer and releases the file. It is reached only when the loop
		// finishes without an exception.
		sw.Close();
	}

	/// <summary>
	/// Builds a fresh map on every call, so a second call discards the earlier entries and rebuilds
	/// the same ones from the attributes.
	/// </summary>
	public static void InitErrorMsg()
	{
		hints = new System.Collections.Generic.Dictionary<int, string>();
		System.Type type = typeof(StrDef);
		foreach(System.Reflection.FieldInfo field in type.GetFields())
		{
			EditorEnumAttribute Attribute =  System.Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
			if(Attribute == null)
				continue;
			// GetValue(null) works because constants are static. The unboxing cast assumes every
			// attributed field is an int, and it would throw InvalidCastException for a field of
			// any other type.
			int value = (int)field.GetValue(null);
			// Two constants with the same number make this throw, leaving hints partly filled with
			// the fields read so far. Identical texts on different numbers, as with 103 and 202,
			// pass this check.
			if(hints.ContainsKey(value))
				throw new System.Exception(string.Format("StrDef.InitErrorMsg error, index {0} has exists", value));
			// The attribute's Name becomes the value, so after this loop hints[101] holds the
			// copper-shortage text of NOT_ENOUGH_MONEY.
			hints[value] = Attribute.Name;
		}
	}

	/// <summary>
	/// Looks the code up through EditorEnumDescribe&lt;StrDef&gt;.GetName. This method does not
	/// read hints itself, so what comes back for a code with no constant depends on GetName.
	/// </summary>
	public static string ErrorMsg(int errorCode)
	{
		return EditorEnumDescribe<StrDef>.GetName(errorCode);
	}
}
