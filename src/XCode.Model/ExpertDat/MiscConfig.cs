/*
 * Defines one general-purpose configuration row: MiscID picks the table the row belongs to, and p1
 * to p11 (int) and p12 and p13 (string) hold that table's columns. Each static value is a table
 * number, and its KeyDefAttribute list names the columns that table uses, with a label and a type
 * name. Many tables label p1 as a player level and the following columns as base copper,
 * experience, honour or prestige for that level, or as item ID and count pairs.
 */
using ICSharpCode.SharpZipLib.GZip;

public struct MiscConfig
{
    /// <summary>
    /// The key column is stored as short while the table numbers below are int; every number here,
    /// from 2 to 25, fits in a short.
    /// </summary>
    [FieldDefAttribute("对话功能", 100, "MiscConfType", true, true)]
    public short MiscID;                   //功能ID

    /// <summary>
    /// What each parameter means depends on MiscID, as given by the lists below; for example, p1 is
    /// a VIP level under VIP and a player level under QUESTION_AWARD.
    /// </summary>
    [FieldDefAttribute("参数", 60, "int", false)]
    public int p1;                    //参数1

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p2;                    //参数2

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p3;                    //参数3

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p4;                    //参数4

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p5;                    //参数5

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p6;                    //参数6

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p7;                    //参数7

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p8;                    //参数8

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p9;                    //参数9

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p10;                    //参数10

    [FieldDefAttribute("参数", 60, "int", false)]
    public int p11;                    //参数11

    /// <summary>
    /// p12 and p13 are the only string columns, so tables put text here, such as the assistant name
    /// and summary or the VIP privilege note.
    /// </summary>
    [FieldDefAttribute("参数", 120, "string", false)]
    public string p12;                    //参数12

    [FieldDefAttribute("参数", 120, "string", false)]
    public string p13;                    //参数13

    //XX点XX点XX点XX点 加3级成功概率加2级成功概率加1级成功概率不加成功概率
    [KeyDefAttribute("p1", "加3级成功概率", "int")]
    [KeyDefAttribute("p2", "加2级成功概率", "int")]
    [KeyDefAttribute("p3", "加1级成功概率", "int")]
    [KeyDefAttribute("p4", "不加成功概率", "int")]
    [KeyDefAttribute("p5", "降一级成功概率", "int")]
    public static int EQUIP_RANDOM_LEVELUP_PER = 2;                      //装备洗练升级概率

    //XX星点消耗XX物品XX数量
    [KeyDefAttribute("p1", "需要物品ID", "Item")]
    [KeyDefAttribute("p2", "物品数量", "int")]
    public static int SKILL_REPOINT = 3;                      //技能重置配置

    //XX等级消耗XX元宝
    [KeyDefAttribute("p1", "消耗的元宝数", "int")]
    public static int EQUIP_ENCHANCE_AMOUNT_COST = 4; //装备批量强化消耗

    //X成长值点XX次数
    [KeyDefAttribute("p1", "vip等级", "int")]
    [KeyDefAttribute("p2", "需要成长值", "int")]
    [KeyDefAttribute("p3", "竞技场次数", "int")]
    [KeyDefAttribute("p4", "千里走单骑次数", "int")]
    [KeyDefAttribute("p5", "扫荡打折", "int")]
    [KeyDefAttribute("p6", "军令每天额外购买次数", "int")]
    [KeyDefAttribute("p7", "摇钱树额外次数", "int")]
    [KeyDefAttribute("p8", "神兵淬炼CD递减", "int")]
    [KeyDefAttribute("p9", "神兵加速消耗递减", "int")]
    [KeyDefAttribute("p10", "商城元宝打折", "int")]
    [KeyDefAttribute("p11", "扫荡立即结束", "int")]
    [KeyDefAttribute("p13", "特权说明", "string")]

    public static int VIP = 6;                                //vip表

    //分类XX类型XX等级可获得XX，评星XX、XX，XX。
    [KeyDefAttribute("p1", "助手分类", "AssistCategory")]
    [KeyDefAttribute("p2", "助手类型", "AssistType")]
    [KeyDefAttribute("p3", "等级", "int")]
    [KeyDefAttribute("p4", "产出1", "Item")]
    [KeyDefAttribute("p5", "星数", "int")]
    [KeyDefAttribute("p6", "产出2", "Item")]
    [KeyDefAttribute("p7", "星数", "int")]
    [KeyDefAttribute("p8", "产出3", "Item")]
    [KeyDefAttribute("p9", "星数", "int")]
    [KeyDefAttribute("p10", "产出4", "Item")]
    [KeyDefAttribute("p11", "星数", "int")]
    [KeyDefAttribute("p12", "名称", "string")]
    [KeyDefAttribute("p13", "摘要", "string")]
    public static int LITTLE_ASSISTANT = 5;          //小助手文案

    //XX等级消耗XX铜钱XX元宝XX物品XX物品个数XX
    [KeyDefAttribute("p1", "装备强化等级等级", "int")]
    [KeyDefAttribute("p2", "消耗铜钱", "int")]
    [KeyDefAttribute("p3", "消耗元宝", "int")]
    [KeyDefAttribute("p4", "消耗物品ID", "int")]
    [KeyDefAttribute("p5", "消耗物品数量", "int")]
    [KeyDefAttribute("p6", "1点成功概率", "int")]
    [KeyDefAttribute("p7", "2点成功概率", "int")]
    public static int EQUIP_ENCHANCE_COST = 7;                //装备强化

    //X等级K基础经验K基础铜钱
    [KeyDefAttribute("p1", "答题玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准经验", "int")]
    [KeyDefAttribute("p3", "等级基准铜钱", "int")]
    public static int QUESTION_AWARD = 8;                //答题

    //X等级物品X个数物品XX个数物品XX个数物品XX个数
    [KeyDefAttribute("p1", "玩家等级", "int")]
    [KeyDefAttribute("p2", "道具id1", "Item")]
    [KeyDefAttribute("p3", "数量", "int")]
    [KeyDefAttribute("p4", "道具id2", "Item")]
    [KeyDefAttribute("p5", "数量", "int")]
    [KeyDefAttribute("p6", "道具id3", "Item")]
    [KeyDefAttribute("p7", "数量", "int")]
    [KeyDefAttribute("p8", "道具id4", "Item")]
    [KeyDefAttribute("p9", "数量", "int")]
    [KeyDefAttribute("p10", "道具id5", "Item")]
    [KeyDefAttribute("p11", "数量", "int")]
    [KeyDefAttribute("p12", "道具id6", "Item")]
    [KeyDefAttribute("p13", "数量", "int")]
    public static int LEVEL_GIFTBAG = 9; //等级礼包

    //X等级基础铜钱XX基础经验值
    [KeyDefAttribute("p1", "借箭玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    public static int BOAT_ARROW = 10;

    //X等级基础铜钱XX基础经验X基础荣誉
    [KeyDefAttribute("p1", "粮草玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    public static int PROVENDER = 11;

    /// <summary>
    /// Group tree rewards: p1 and p2 are levels whose labels tell designers not to change them,
    /// followed by honour, experience and copper rewards and one item ID with its count.
    /// </summary>
    [KeyDefAttribute("p1", "pl等级,策划勿改", "int")]
    [KeyDefAttribute("p2", "神树等级,策划勿改", "int")]
    [KeyDefAttribute("p3", "荣誉奖励", "int")]
    [KeyDefAttribute("p4", "经验奖励", "int")]
    [KeyDefAttribute("p5", "铜钱奖励", "int")]
    [KeyDefAttribute("p6", "物品奖励ID", "int")]
    [KeyDefAttribute("p7", "物品奖励数量", "int")]
    public static int GROUP_TREE = 12; //神树

    /// <summary>
    /// Group territory war: p1 is a player level and p2 to p4 the base copper, experience and
    /// honour for it, followed by four item ID and count pairs in p5 to p12.
    /// </summary>
    [KeyDefAttribute("p1", "帮会领地战玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    [KeyDefAttribute("p5", "物品奖励ID", "int")]
    [KeyDefAttribute("p6", "物品奖励数量", "int")]
    [KeyDefAttribute("p7", "物品奖励ID", "int")]
    [KeyDefAttribute("p8", "物品奖励数量", "int")]
    [KeyDefAttribute("p9", "物品奖励ID", "int")]
    [KeyDefAttribute("p10", "物品奖励数量", "int")]
    [KeyDefAttribute("p11", "物品奖励ID", "int")]
    [KeyDefAttribute("p12", "物品奖励数量", "int")]
    public static int GROUP_TERRITORY = 13;   //帮会领地战

    /// <summary>
    /// Mount equipment coefficients for thirteen stats in p1 to p13: max HP, attack, defence, hit,
    /// dodge, crit and crit resist, then wind, water and fire attack, then wind, water and fire
    /// defence.
    /// </summary>
    [KeyDefAttribute("p1", "生命值上限参数", "int")]
    [KeyDefAttribute("p2", "攻击参数", "int")]
    [KeyDefAttribute("p3", "防御参数", "int")]
    [KeyDefAttribute("p4", "命中值参数", "int")]
    [KeyDefAttribute("p5", "闪避值参数", "int")]
    [KeyDefAttribute("p6", "暴击值参数", "int")]
    [KeyDefAttribute("p7", "免暴值参数", "int")]
    [KeyDefAttribute("p8", "风系攻击参数", "int")]
    [KeyDefAttribute("p9", "水系攻击参数", "int")]
    [KeyDefAttribute("p10", "火系攻击参数", "int")]
    [KeyDefAttribute("p11", "风系防御参数", "int")]
    [KeyDefAttribute("p12", "水系防御参数", "int")]
    [KeyDefAttribute("p13", "火系防御参数", "int")]
    public static int HORSE_EQUIP_PARAM = 15;

    /// <summary>
    /// Lists the same thirteen stats as HORSE_EQUIP_PARAM, labelled as stat values rather than
    /// parameters, for the advance bonus.
    /// </summary>
    [KeyDefAttribute("p1", "生命值上限", "int")]
    [KeyDefAttribute("p2", "攻击", "int")]
    [KeyDefAttribute("p3", "防御", "int")]
    [KeyDefAttribute("p4", "命中值", "int")]
    [KeyDefAttribute("p5", "闪避值", "int")]
    [KeyDefAttribute("p6", "暴击值", "int")]
    [KeyDefAttribute("p7", "免暴值", "int")]
    [KeyDefAttribute("p8", "风系攻击", "int")]
    [KeyDefAttribute("p9", "水系攻击", "int")]
    [KeyDefAttribute("p10", "火系攻击", "int")]
    [KeyDefAttribute("p11", "风系防御", "int")]
    [KeyDefAttribute("p12", "水系防御", "int")]
    [KeyDefAttribute("p13", "火系防御", "int")]
    public static int HORSE_ADVANCE_PROPERTY = 14;   //神兵系统-冲阶加成

    /// <summary>
    /// Final award: p1 is a player level and p2 to p4 the base copper, experience and honour,
    /// followed by three item ID and count pairs in p5 to p10; p11 to p13 carry no label.
    /// </summary>
    [KeyDefAttribute("p1", "群雄逐鹿玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    [KeyDefAttribute("p5", "物品奖励ID", "int")]
    [KeyDefAttribute("p6", "物品奖励数量", "int")]
    [KeyDefAttribute("p7", "物品奖励ID", "int")]
    [KeyDefAttribute("p8", "物品奖励数量", "int")]
    [KeyDefAttribute("p9", "物品奖励ID", "int")]
    [KeyDefAttribute("p10", "物品奖励数量", "int")]
    public static int WARLORDS_FINAL_AWARD = 16; //群雄逐鹿的最后奖励

    //X等级基础铜钱XX基础经验X基础荣誉
    [KeyDefAttribute("p1", "御前比武玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    public static int IMPERIAL_CONTEST_AWARD = 17; //御前比武的奖励

    /// <summary>
    /// Wing advance bonus, with the same thirteen stat columns as HORSE_ADVANCE_PROPERTY.
    /// </summary>
    [KeyDefAttribute("p1", "生命值上限", "int")]
    [KeyDefAttribute("p2", "攻击", "int")]
    [KeyDefAttribute("p3", "防御", "int")]
    [KeyDefAttribute("p4", "命中值", "int")]
    [KeyDefAttribute("p5", "闪避值", "int")]
    [KeyDefAttribute("p6", "暴击值", "int")]
    [KeyDefAttribute("p7", "免暴值", "int")]
    [KeyDefAttribute("p8", "风系攻击", "int")]
    [KeyDefAttribute("p9", "水系攻击", "int")]
    [KeyDefAttribute("p10", "火系攻击", "int")]
    [KeyDefAttribute("p11", "风系防御", "int")]
    [KeyDefAttribute("p12", "水系防御", "int")]
    [KeyDefAttribute("p13", "火系防御", "int")]
    public static int WING_ADVANCE_PROPERTY = 18;

    //X星翼的属性加成。
    [KeyDefAttribute("p1", "生命值上限", "int")]
    [KeyDefAttribute("p2", "攻击", "int")]
    [KeyDefAttribute("p3", "防御", "int")]
    [KeyDefAttribute("p4", "命中值", "int")]
    [KeyDefAttribute("p5", "闪避值", "int")]
    [KeyDefAttribute("p6", "暴击值", "int")]
    [KeyDefAttribute("p7", "免暴值", "int")]
    [KeyDefAttribute("p8", "风系攻击", "int")]
    [KeyDefAttribute("p9", "水系攻击", "int")]
    [KeyDefAttribute("p10", "火系攻击", "int")]
    [KeyDefAttribute("p11", "风系防御", "int")]
    [KeyDefAttribute("p12", "水系防御", "int")]
    [KeyDefAttribute("p13", "火系防御", "int")]
    public static int WING_STAR_PROPERTY = 19;

    /// <summary>
    /// Soul stone upgrade: p1 is the level and p2 to p5 the copper, ingots, item ID and item count
    /// spent. p6 to p13 are what is returned: copper, ingots and three item ID and count pairs.
    /// </summary>
    [KeyDefAttribute("p1", "魂石等级", "int")]
    [KeyDefAttribute("p2", "消耗铜钱", "int")]
    [KeyDefAttribute("p3", "消耗元宝", "int")]
    [KeyDefAttribute("p4", "消耗物品ID", "int")]
    [KeyDefAttribute("p5", "消耗物品数量", "int")]
    [KeyDefAttribute("p6", "返还消耗铜钱", "int")]
    [KeyDefAttribute("p7", "返还消耗元宝", "int")]
    [KeyDefAttribute("p8", "返还消耗物品ID", "int")]
    [KeyDefAttribute("p9", "返还消耗物品数量", "int")]
    [KeyDefAttribute("p10", "返还消耗物品ID", "int")]
    [KeyDefAttribute("p11", "返还消耗物品数量", "int")]
    [KeyDefAttribute("p12", "返还消耗物品ID", "int")]
    [KeyDefAttribute("p13", "返还消耗物品数量", "int")]
    public static int SOULSTONE_UPGRADE_COST = 20;  //魂石升级消耗


    /// <summary>
    /// Country war rank award: p1 is a player level, followed by base copper, experience, honour
    /// and prestige in p2 to p5.
    /// </summary>
    [KeyDefAttribute("p1", "国战玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    [KeyDefAttribute("p5", "等级基准声望", "int")]
    public static int Country_War_Rank_AWARD = 21; //国战排名奖励

    /// <summary>
    /// Has the same five columns as Country_War_Rank_AWARD and is used for the camp award; only the
    /// table number differs.
    /// </summary>
    [KeyDefAttribute("p1", "国战玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    [KeyDefAttribute("p5", "等级基准声望", "int")]
    public static int Country_War_OP_AWARD = 22; //国战阵营奖励


    /// <summary>
    /// Cross-server one-on-one award, with the same level and base reward columns as the country
    /// war tables.
    /// </summary>
    [KeyDefAttribute("p1", "玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    [KeyDefAttribute("p5", "等级基准声望", "int")]
    public static int CROSS_1V1_AWARD = 23; //跨服一对一奖励


    /// <summary>
    /// Cross-server three-on-three award, laid out like CROSS_1V1_AWARD.
    /// </summary>
    [KeyDefAttribute("p1", "玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    [KeyDefAttribute("p5", "等级基准声望", "int")]
    public static int CROSS_3V3_AWARD = 24; //跨服三对三奖励


    /// <summary>
    /// Table numbers are declared out of order (6 before 5, 15 before 14), and 25 here is the
    /// highest, so check every value before adding a new one.
    /// </summary>
    [KeyDefAttribute("p1", "混战玩家等级", "int")]
    [KeyDefAttribute("p2", "等级基准铜钱", "int")]
    [KeyDefAttribute("p3", "等级基准经验", "int")]
    [KeyDefAttribute("p4", "等级基准荣誉", "int")]
    [KeyDefAttribute("p5", "等级基准声望", "int")]
    public static int Country_Melee_AWARD = 25; //国战奖励


}
