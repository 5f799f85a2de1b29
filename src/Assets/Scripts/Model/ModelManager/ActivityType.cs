/// <summary>
/// Gives each activity a fixed integer id, from None at zero up to LimitPurchase at 75, and pairs
/// each id with a Chinese label through the EditorEnum attribute. The ids are plain const ints
/// rather than an enum, so any int is accepted where an activity id is expected, with no range
/// check. The compiler also copies each value into the code that reads it. The ids run from 0 to 75
/// with no gaps, one per activity, and Max marks the top of that range.
/// </summary>
public class ActivityType
{
    /// <summary>
    /// Zero means no activity, and it is also what an unset int field holds by default, so an
    /// uninitialised id reads as None.
    /// </summary>
    [EditorEnum("无")]
    public const int None = 0;
    [EditorEnum("精英副本")]
    public const int EliteDungeon = 1;  //精英副本
    [EditorEnum("千里走单骑")]
    public const int Riding = 2;
    [EditorEnum("汉帝守卫战")]
    public const int KingDefence = 3;
    [EditorEnum("剧情副本")]
    public const int StoryDungeon = 4;
    [EditorEnum("在线竞技场")]
    public const int OnlineArena = 5;
    [EditorEnum("离线竞技场")]
    public const int OfflineArena = 6;
	[EditorEnum("世界BOSS")]
	public const int WorldBoss = 7;
    [EditorEnum("迷宫寻宝")]
    public const int MazeFindGem = 8;    //迷宫寻宝
    [EditorEnum("在线挂机")]
    public const int OnlineHook = 9;
    [EditorEnum("答题活动")]
    public const int Question = 10;      //决疑释惑
    /// <summary>
    /// Ids keep counting one by one from here on, and the trailing comments on some lines only
    /// repeat the label.
    /// </summary>
    [EditorEnum("血战长坂坡")]
    public const int BloodyBattle = 11;      //血战长坂坡    第十一个
    [EditorEnum("草船借箭")]
    public const int BoatArrow = 12;
    [EditorEnum("Boss选择")]
    public const int BossSelect = 13;        //Boss选择
    [EditorEnum("皇榜任务")]
    public const int EmperorTask = 14;      //皇榜任务
    [EditorEnum("皇宫夺宝")]
    public const int PalaceTreasure = 15;   //皇宫夺宝    第十五个
    [EditorEnum("群雄逐鹿")]
    public const int Warlords = 16;        //群雄逐鹿
    [EditorEnum("帮派祈福")]
    public const int GroupPray = 17;        //帮派祈福
    [EditorEnum("帮会祭神")]
    public const int GroupFete = 18;    //帮会祭神
    [EditorEnum("战神殿")]
    public const int SoulTemple = 19;   //战神殿
    [EditorEnum("开服七天礼包")]
    public const int OpenServerGifg = 20;   //开服七天礼包
    [EditorEnum("限时礼包")]
    public const int TLGift = 21;        //限时礼包
    [EditorEnum("限时多倍")]
    public const int TLMutiply = 22;        //限时多倍
    [EditorEnum("限时冲级40")]
    public const int TLUpLevel40 = 23;     //限时冲级40
    [EditorEnum("限时冲级60")]
    public const int TLUpLevel60 = 24;      //限时冲级60
    [EditorEnum("限时战斗力")]
    public const int TLFightValue = 25;     //限时战斗力
    [EditorEnum("限时商场折扣")]
    public const int TLIbDiscount = 26;     //限时商场折扣
    [EditorEnum("限时商场限量")]
    public const int TLIbLimited = 27;     //限时商场限量
    [EditorEnum("摇钱树")]
    public const int MoneyTree = 28;        //摇钱树
    [EditorEnum("押运粮草")]
    public const int Provender = 29;        //押运粮草
    [EditorEnum("帮会神树")]
    public const int GroupTree = 30;        //工会神树
    [EditorEnum("帮会副本")]
    public const int GroupDungeon = 31;        //工会副本
    /// <summary>
    /// Only the label marks this entry as an Android test; its value sits in the sequence like any
    /// other.
    /// </summary>
    [EditorEnum("每日元宝(ANDROID测试)")]
    public const int DailyAmount = 32;
    [EditorEnum("帮会领地战")]
    public const int GroupTerritory = 33;   //工会领地战斗
    [EditorEnum("限时冲级达人")]
    public const int TLLevelRank = 34;  //限时冲级达人
    [EditorEnum("关注三国战神")]
    public const int TLFollowUs = 35;  //关注三国战神
    [EditorEnum("BUG/建议狙击地")]
    public const int TLFeedback = 36;  //BUG/建议狙击地
    [EditorEnum("5星评论送好礼")]
    public const int TLDiscuss = 37;  //5星评论送好礼
    [EditorEnum("血拼最强帮会")]
    public const int TLNBGroup = 38;  //血拼最强帮会
    [EditorEnum("福袋")]
    public const int TLLuckyBag = 39;  //福袋
    [EditorEnum("累计消费元宝")]
    public const int TLCostAmount = 40;  //累计消费元宝
    [EditorEnum("首充活动")]
    public const int FirstPay = 41;         //首充活动
    [EditorEnum("累计充值")]
    public const int PayAmount = 42;        //累计充值
    [EditorEnum("战魂冲级")]
    public const int SoulLevelUp = 43;      //战魂冲级
    [EditorEnum("在线送礼")]
    public const int OnlineGift = 44;       //在线送礼
    /// <summary>
    /// This is a different id from TLPayAmountN1 (63), whose label adds a choose-one-of-N variant,
    /// so the two must not be swapped when matching.
    /// </summary>
    [EditorEnum("限时充值元宝")]
    public const int TLPayAmount = 45;             //限时充值元宝
    [EditorEnum("限时Vip冲级")]
    public const int TLVipLvUp = 46;                   //限时Vip冲级
    [EditorEnum("战神塔")]
    public const int MarsTower = 47;              //战神塔
    [EditorEnum("坐骑培养")]
    public const int HorseTrain = 48;               //坐骑培养
    [EditorEnum("战斗力比拼")]
    public const int FightVal = 49;              //战斗力比拼
    [EditorEnum("限时冲级")]
    public const int TLLvUp = 50;                     //限时冲级
    [EditorEnum("装备大比拼")]
    public const int EquipmentVal = 51;             //装备大比拼
    [EditorEnum("登录送礼")]
    public const int LoginGift = 52;             //登录送礼
    [EditorEnum("月卡礼包")]
    public const int MonthCardGift = 53;             //月卡礼包
    [EditorEnum("等级基金")]
    public const int LevelFund = 54;             //等级基金
    [EditorEnum("御前比武")]
    public const int ImperialContest = 55;             //御前比武
    [EditorEnum("御剑池")]
    public const int SwordPool = 56;             //御剑池
    [EditorEnum("单次充值返利")]
    public const int SinglePay = 57;                 //单次充值返利
    [EditorEnum("天书大比拼")]
    public const int SkyBook = 58;                 //天书大比拼
    [EditorEnum("星位大比拼")]
    public const int StarPoint = 59;                 //星位大比拼
    [EditorEnum("羽翼培养回馈")]
    public const int WingFeedBack = 60;                 //羽翼培养回馈
    /// <summary>
    /// This is a different id from TLCostAmount (40), whose label carries the time-limited mark,
    /// although both names end in CostAmount.
    /// </summary>
    [EditorEnum("消费兑换")]
    public const int CostAmount = 61;                 //消费兑换
    [EditorEnum("限时物品兑换")]
    public const int TimeLimitItemExchange = 62;      //限时物品兑换
    [EditorEnum("限时充值元宝-N选1")]
    public const int TLPayAmountN1 = 63;             //限时充值元宝-N选1
    [EditorEnum("跨服竞技场1v1")]
    public const int Cross1V1 = 64;  //跨服竞技场1v1
    [EditorEnum("跨服竞技场3v3")]
    public const int Cross3V3 = 65;  //跨服竞技场3v3
    [EditorEnum("幸运大转盘")]
    public const int LuckyWheel = 66;  //幸运大转盘
    /// <summary>
    /// Its label names a separate activity from the one the identifier suggests, while the
    /// month-card gift bundle is MonthCardGift (53). Match on the value, not the name.
    /// </summary>
    [EditorEnum("三国财神")]
    public const int MonthCard = 67;             //三国财神
    [EditorEnum("三国争霸")]
    public const int CountryMelee = 68;      //三国争霸
    [EditorEnum("限时充值返现元宝")]
    public const int TLPayBackAmount = 69;
    [EditorEnum("福运红包")]
    public const int LuckRedEnvelope = 70;
    [EditorEnum("限时充值积分")]
    public const int TLPayBackIntegral = 71;  //限时充值积分
    [EditorEnum("灵兽密境")]
    public const int RoomEscape = 72;  //灵兽密境
    [EditorEnum("祈福神殿")]
    public const int BlessTemple = 73;  //祈福神殿
    [EditorEnum("自由夺宝")]
    public const int FreeTreasure = 74;  //自由夺宝   
    /// <summary>
    /// This is the highest id in use, so the next activity would take 76, and Max would need to
    /// move with it.
    /// </summary>
    [EditorEnum("限时团购")]
    public const int LimitPurchase = 75;  //限时团购
    /// <summary>
    /// Max equals the last id, not the count: None through LimitPurchase covers 76 values, so a
    /// valid id satisfies 0 &lt;= id &lt;= Max. Unlike every id it bounds, Max has no EditorEnum
    /// label.
    /// </summary>
    public const int Max = 75;
}
