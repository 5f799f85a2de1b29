/*
 * Defines one item-use effect row: FuncID picks the effect kind, rate holds its chance, and p1 to
 * p5 hold up to five parameters for that kind. Each static value is a kind number. Its
 * KeyDefAttribute list names which of p1 to p5 that kind reads, with a display label and a type
 * name such as Item, Map or Buff for what the parameter refers to. Parameters a kind does not name
 * carry no label for it.
 */
using ICSharpCode.SharpZipLib.GZip;

public struct FunItemConf
{
    [FieldDefAttribute("道具功能", 100, "ItemFunType", true, true)]
    public short FuncID;      //功能编号

    [FieldDefAttribute("几率", 70)]
    public int rate;   //功能几率

    [FieldDefAttribute("参数1", 70)]
    public int p1; //参数

    [FieldDefAttribute("参数2", 70)]
    public int p2; //参数

    [FieldDefAttribute("参数3", 70)]
    public int p3; //参数

    [FieldDefAttribute("参数4", 70)]
    public int p4; //参数

    [FieldDefAttribute("参数5", 70)]
    public int p5; //参数

    /// <summary>
    /// Kind 0 labels only p1, as a parameter with no meaning.
    /// </summary>
    [KeyDefAttribute("p1", "无意义参数", "int")]
    public static int None = 0;           //无意义

    /// <summary>
    /// Summons a monster: p1 is the monster role, p2 its AI, p3 its camp, p4 how long it exists and
    /// p5 a rare flag.
    /// </summary>
    [KeyDefAttribute("p1", "怪物ID", "Role")]
    [KeyDefAttribute("p2", "怪物AI", "AI")]
    [KeyDefAttribute("p3", "怪物阵营", "CampType")]
    [KeyDefAttribute("p4", "存在时间", "int")]
    [KeyDefAttribute("p5", "是否稀有", "bool")]
    public static int SummonMonster = 14; //召唤怪物

    //p1道具ID p2道具数量
    [KeyDefAttribute("p1", "道具ID", "Item")]
    [KeyDefAttribute("p2", "道具数量", "short")]
    public static int OpenBag = 6;    //打开背包

    //p1参数
    [KeyDefAttribute("p1", "参数(等级，修正概率)", "short")]
    public static int EquipItem = 8;       //装备道具

    //p1特效ID p2加攻击 p3加精
    [KeyDefAttribute("p1", "特效ID", "int")]
    [KeyDefAttribute("p2", "参数1", "int")]
    [KeyDefAttribute("p3", "参数2", "int")]
    public static int SpecialEffects = 17;       //特殊效果:结婚烟花--攻击和精力

    [KeyDefAttribute("p1", "增加背包格子数", "short")]
    public static int BagExtendItem = 9;       //补充背包个数


    [KeyDefAttribute("p1", "增加仓库格子数", "short")]
    public static int StoreExtendItem = 10;  //仓库增加格数一次只开30格

    /// <summary>
    /// Kind numbers are declared out of numeric order, so a new kind needs a check against every
    /// value here to avoid reusing one.
    /// </summary>
    [KeyDefAttribute("p1", "HP", "short")]
    public static int HP = 1;

    //p1BUFFID p2增加BUFF等级
    [KeyDefAttribute("p1", "BuffID", "Buff")]
    [KeyDefAttribute("p2", "等级", "short")]
    public static int AddBuff = 3;

    /// <summary>
    /// Teleport and ReturnPos label p1 to p3 the same way, as a target map and X and Y coordinates;
    /// only their kind numbers differ.
    /// </summary>
    [KeyDefAttribute("p1", "目标地图", "Map")]
    [KeyDefAttribute("p2", "X", "short")]
    [KeyDefAttribute("p3", "Y", "short")]
    public static int Teleport = 4;

    [KeyDefAttribute("p1", "目标地图", "Map")]
    [KeyDefAttribute("p2", "X", "short")]
    [KeyDefAttribute("p3", "Y", "short")]
    public static int ReturnPos = 5; //传送回指定地图的指定坐标


    /// <summary>
    /// Relive item: p1 says whether rage is cleared, p2 adjusts the durability deduction and p3 is
    /// the percentage of HP and MP restored.
    /// </summary>
    [KeyDefAttribute("p1", "是否清怒气", "short")]
    [KeyDefAttribute("p2", "扣除耐久修正", "short")]
    [KeyDefAttribute("p3", "回HP/MP百分比", "short")]
    public static int ReliveItem = 13;     //装备专用

    //附带技能
    [KeyDefAttribute("p1", "附带技能", "Skill")]
    public static int AttachedSkill = 12;

    [KeyDefAttribute("p1", "情节ID", "short")]
    public static int Performance = 15;//播放情节

    [KeyDefAttribute("p1", "状态ID", "short")]
    [KeyDefAttribute("p2", "值", "short")]
    public static int MapState = 16;//设置一个地图状态

    [KeyDefAttribute("p1", "减少恶名值", "short")]
    public static int DecKillPoint = 20;

    //p1任务ID
    [KeyDefAttribute("p1", "任务", "Quest")]
    public static int OneQuest = 18; //使用道具使物品变化

    //p1脚本名
    [KeyDefAttribute("p1", "调用脚本", "GenericScript")]
    [KeyDefAttribute("p2", "全服消息道具ID", "short")]
    [KeyDefAttribute("p3", "全服消息道具ID", "short")]
    [KeyDefAttribute("p4", "全服消息道具ID", "short")]
    public static int OneScript = 19; //调用一个脚本函数

    [KeyDefAttribute("p1", "成长值", "short")]
    public static int Vip = 21;           //vip成长包

    [KeyDefAttribute("p1", "元宝", "short")]
    public static int SpecialItem = 22;           //特殊处理后台单独写

    [KeyDefAttribute("p1", "道具", "Item")]
    [KeyDefAttribute("p2", "数量", "int")]
    public static int RemoveItem = 7;   //清除道具


    [KeyDefAttribute("p1", "战魂", "Soul")]
    public static int AddSoul = 23;   //增加战魂

    /// <summary>
    /// Places a map object: p1 is its ID, p2 how many to place and p3 how long they stay.
    /// </summary>
    [KeyDefAttribute("p1", "ID", "short")]
    [KeyDefAttribute("p2", "数量", "short")]
    [KeyDefAttribute("p3", "持续时间", "short")]
    public static int SummonMapObject = 25; //放置地图对象

    /// <summary>
    /// Only p1 and p5 are labelled for this kind; p2 to p4 carry no label.
    /// </summary>
    [KeyDefAttribute("p1", "副本ID", "short")]
    [KeyDefAttribute("p5", "是否稀有", "bool")]
    public static int EnterDungeon = 24;           //进入副本

    /// <summary>
    /// Separate from AwardCfg.AddItem, which is number 1 in its own struct; each struct keeps its
    /// own numbering.
    /// </summary>
    [KeyDefAttribute("p1", "道具ID", "short")]
    [KeyDefAttribute("p2", "道具数量", "short")]
    [KeyDefAttribute("p5", "是否稀有", "bool")]
    public static int AddItem = 26;                //产出指定道具

    [KeyDefAttribute("p1", "增加军令个数", "short")]
    public static int AddMilitary = 27;

    [KeyDefAttribute("p1", "增加技能点个数", "short")]
    public static int AddSkillPoint = 28;

    [KeyDefAttribute("p1", "增加血瓶个数", "short")]
    public static int AddHPBottle = 29;

    [KeyDefAttribute("p1", "增加时装ID", "Item")]
    public static int AddAvatarClothes = 30;

    [KeyDefAttribute("p1", "增加称号ID", "Title")]
    public static int AddTitle = 31;

    [KeyDefAttribute("p1", "增加天书ID", "SkyBook")]
    public static int AddSkyBook = 32;

    /// <summary>
    /// p1 is the mount tier required and p2 the luck value added.
    /// </summary>
    [KeyDefAttribute("p1", "需要坐骑阶", "short")]
    [KeyDefAttribute("p2", "增加幸运值", "short")]
    public static int AddHorseAdvanceLukcyValue = 33;

    //增加玩具
    [KeyDefAttribute("p1", "宠物ID", "short")]
    public static int AddToy = 35;
}
