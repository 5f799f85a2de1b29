/// <summary>
/// Data records and enums for game configuration tables: scoring rules, shown map objects and
/// roles, skill levels, soul and star-soul stats, toy upgrades, quest-submit results, tips,
/// triggers and battlefield camps. Record fields carry FieldDef or FieldDefAttribute with a Chinese
/// label and a number. Some fields add a third argument such as Item, Role, Map, MapObject, Skill
/// or HoldEffectType. None of the types hold logic, and callers fill and read the public fields
/// directly. Because these are structs, copying one copies its values, but string and array fields
/// such as SkillLevelConfig.effect still point at the same objects after the copy.
/// </summary>
public struct ScoreAwardItemConfig
{
    [FieldDef("物品", 100,"Item")]
    public short item;
    [FieldDef("数量", 80)]
    public int count;
    [FieldDef("机率", 80)]
    public short rate;
}
public struct ScoreCompleteDungeonTimeConfig
{
    [FieldDef("时间(秒)", 100)]
    public short time;
    [FieldDef("得分", 100)]
    public short score;
}
public struct ScoreDieCountConfig
{
    /// <summary>
    /// The label marks count as a "below" threshold, and each row pairs it with a score.
    /// </summary>
    [FieldDef("次数(低于)", 100)]
    public short count;
    [FieldDef("得分", 100)]
    public short score;
}
public struct ScoreDotUseItemConfig
{
    [FieldDef("物品", 100, "Item")]
    public short item_ref;
    [FieldDef("得分", 80)]
    public short score;
}
/// <summary>
/// By their labels, score is given per time and limit caps how many times it is given.
/// ScoreKillNPCConfig uses the same four-column shape for npc targets.
/// </summary>
public struct ScoreItemConfig
{
    [FieldDef("道具", 100, "Item")]
    public short item;
    [FieldDef("数量", 80)]
    public short count;
    [FieldDef("每次得分", 80)]
    public short score;
    [FieldDef("得分次数上限", 80)]
    public short limit;
}
public struct ScoreKillNPCConfig
{
    [FieldDef("目标", 100, "Role")]
    public short npc;
    [FieldDef("数量", 80)]
    public short count;
    [FieldDef("每次得分", 80)]
    public short score;
    [FieldDef("得分次数上限", 80)]
    public short limit;
}
public struct ScorePerformanceConfig
{
    [FieldDef("情节ID", 100)]
    public short id;
    [FieldDef("得分", 80)]
    public short score;
}
public struct ScoreTriggeConfig
{
    [FieldDef("目标机关", 100, "MapObject")]
    public short obj;
    [FieldDef("得分", 80)]
    public short score;
}
public enum ServerState
{
    Common,
    Hot
};
/// <summary>
/// refresh and timeout are int while obj_sn and map are short, so only the two timing columns can
/// go past 32767.
/// </summary>
public struct ShowMapObjectConfig
{
    [FieldDef("SN", 150)]
    public short obj_sn;
    [FieldDef("地图", 80, "Map")]
    public short map;
    [FieldDef("刷新", 80)]
    public int refresh;
    [FieldDef("过期消失", 80)]
    public int timeout;
}
/// <summary>
/// Same shape as ShowMapObjectConfig without the timeout column.
/// </summary>
public struct ShowRoleConfig
{
    [FieldDef("SN", 150)]
    public short role_sn;
    [FieldDef("地图", 80, "Map")]
    public short map;
    [FieldDef("刷新", 80)]
    public int refresh;
}
/// <summary>
/// One row per skill level. effect embeds a list of SkillEffectConfig rows, so a level can carry
/// several effects, and copies of this struct share that one array.
/// </summary>
public struct SkillLevelConfig
{
    [FieldDef("等级", 40)]
    public short level;
    [FieldDef("冷却时间", 60)]
    public int cd;
    [FieldDef("攻击距离", 60)]
    public int distance;
    [FieldDef("AOE范围", 60)]
    public int around;
    [FieldDef("影响目标上限", 60)]
    public int target_limit;
    [FieldDef("释放时间", 60)]
    public int cast_time;
    [FieldDef("普通伤害系数", 60)]
    public int damage_rate;
    [FieldDef("附加普通伤害", 60)]
    public int addition_damage;
    [FieldDef("学习等级", 60)]
    public int study_level;
    [FieldDef("花费", 40)]
    public int cost;
    [FieldDef("需要道具", 60)]
    public int props;
    [FieldDef("道具数量", 60)]
    public int props_num;
    [FieldDef("效果", 100)]
    public SkillEffectConfig[] effect;
}
public struct SkillStudyConfig
{
    [FieldDef("可学习技能", 150, "Skill")]
    public short skill_ref;
}
public enum SkyBookBagType
{
    SkyBook,
    SkyBookStore,
    SkyBookStoreHouse
};
public struct SkyBookEffectConfig
{
    [FieldDef("等级", 100)]
    public short level;
    /// <summary>
    /// funcid takes the five-argument attribute form with HoldEffectType, as
    /// SuitHoldEffectConfig.funcid does.
    /// </summary>
    [FieldDef("效果类型", 100, "HoldEffectType", true, true)]
    public short funcid;
    [FieldDef("效果值", 100)]
    public int p1;
};
public struct SkyBookLevelConfig
{
    [FieldDef("升级需要经验", 100)]
    public int needexp;
    [FieldDef("升级需要铜钱", 100)]
    public int needmoney;
};
/// <summary>
/// Unlike the records around it, none of its fields has a FieldDef attribute.
/// </summary>
public struct SlideDropItem
{
    public int item_id;
    public int item_count;
    public int index;
}
public struct SoulItemConfig
{
    [FieldDef("等级", 120)]
    public int level;
    [FieldDef("物品REF", 120, "Item")]
    public short item_ref;
    [FieldDef("数量", 180)]
    public short item_count;
    [FieldDef("辛运值", 180)]
    public short item_luckyvalue;
}
/// <summary>
/// Three fixed item and count pairs instead of an array, so a fourth material would need new
/// fields.
/// </summary>
public struct SoulPracticeItemConfig
{
    [FieldDef("等级", 120)]
    public int level;
    [FieldDef("物品REF1", 120, "Item")]
    public short item_ref1;
    [FieldDef("数量1", 180)]
    public short item_count1;
    [FieldDef("物品REF2", 120, "Item")]
    public short item_ref2;
    [FieldDef("数量2", 180)]
    public short item_count2;
    [FieldDef("物品REF3", 120, "Item")]
    public short item_ref3;
    [FieldDef("数量3", 180)]
    public short item_count3;
}
/// <summary>
/// Every stat is an int. The labels, not the field names, tell which column each one fills.
/// </summary>
public struct SoulPropertyConfig
{
    [FieldDef("变身时长", 60)]
    public int turn_time;
    [FieldDef("生命值上限", 60)]
    public int max_hp;
    [FieldDef("生命值回复值", 80)]
    public int hp_ret;
    [FieldDef("普通攻击", 60)]
    public int normal_atk;
    [FieldDef("普通防御", 60)]
    public int normal_def;
    [FieldDef("移动速度", 60)]
    public int walk_speed;
    [FieldDef("攻击速度", 60)]
    public int atk_apeed;
    [FieldDef("命中值", 60)]
    public int hit_value;
    [FieldDef("闪避值", 60)]
    public int dodge_value;
    [FieldDef("暴击值", 60)]
    public int crit_value;
    [FieldDef("免暴值", 60)]
    public int critavoid_value;
    [FieldDef("暴击伤害倍率", 80)]
    public int cirt_multi;
    [FieldDef("风系攻击", 60)]
    public int wind_atk;
    [FieldDef("雷系攻击", 60)]
    public int thunder_atk;
    [FieldDef("火系攻击", 60)]
    public int fire_atk;
    [FieldDef("风系抗性", 60)]
    public int wind_def;
    [FieldDef("雷系抗性", 60)]
    public int thunder_def;
    [FieldDef("火系抗性", 60)]
    public int fire_def;
}
public struct SoulSkillConfig
{
    [FieldDef("技能", 150, "Skill")]
    public short skill_ref;
    [FieldDef("技能等级", 120)]
    public short level;
}
public struct StarSoulConfig
{
    [FieldDef("名称描述", 50)]
    public string name;
    [FieldDef("生命值上限", 50)]
    public int max_hp;
    [FieldDef("攻击", 50)]
    public int normal_atk;
    [FieldDef("防御", 50)]
    public int normal_def;
    [FieldDef("命中值", 50)]
    public int hit_value;
    [FieldDef("闪避值", 50)]
    public int dodge_value;
    [FieldDef("暴击值", 50)]
    public int crit_value;
    /// <summary>
    /// Here the label 免暴值 sits on cirt_multi. SoulPropertyConfig puts that label on critavoid_value
    /// and gives its cirt_multi the label 暴击伤害倍率.
    /// </summary>
    [FieldDef("免暴值", 50)]
    public int cirt_multi;
    [FieldDef("全属性攻击", 50)]
    public int all_attr_atk;
    [FieldDef("全属性抗性", 50)]
    public int all_attr_def;
}
/// <summary>
/// The label reads test. FunId uses the same five-argument form as the HoldEffectType fields, but
/// names ItemConfigExFunType.
/// </summary>
public struct StudySkillCondition
{
    [FieldDef("test", 120, "ItemConfigExFunType", true, true)]
    public short FunId;
}
/// <summary>
/// Empty is -1 and has no Describe text. Ok is 0 and the rest count up implicitly, QuestNotExists 1
/// through NoLevel 16, so inserting a member mid-list renumbers every member after it.
/// </summary>
public enum SubmitQuestResult
{
    Empty = -1,
    [Describe("完成任务")]
    Ok = 0,
    [Describe("没有这个任务")]
    QuestNotExists,
    [Describe("此任务尚未接到")]
    QuestNotAccept,
    [Describe("任务尚未完成")]
    QuestNotComplete,
    [Describe("没有这个NPC")]
    NpcNotExists,
    [Describe("任务不是在这里交")]
    NpcIsNotEndNpc,
    /// <summary>
    /// Despite the member name, its Describe text says the distance is too great.
    /// </summary>
    [Describe("距离过远")]
    CanNotTrade,
    [Describe("背包空间不足")]
    BagFull,
    [Describe("未选择装备奖励")]
    NoAwardChoose,
    [Describe("任务已失败")]
    QuestAlreayFail,
    [Describe("您的铜钱超过上限")]
    MoneyOverflow,
    [Describe("现在不能进行交任务的操作")]
    CanNotNow,
    [Describe("现在不是活动开启的时间段")]
    NotInHolidayRange,
    [Describe("没有道具")]
    NoItem,
    [Describe("任务已超时")]
    TimeOut,
    /// <summary>
    /// Its Describe text says this is a guild quest that requires joining a guild.
    /// </summary>
    [Describe("任务是帮会任务，必须加入帮会")]
    HasGroup,
    [Describe("等级不足")]
    NoLevel
}
/// <summary>
/// By the labels, suit_count is the number of set pieces for this effect row, with p1 and p2 as its
/// two parameters.
/// </summary>
public struct SuitHoldEffectConfig
{
    [FieldDef("套装件数", 100)]
    public short suit_count;
    [FieldDef("效果", 100, "HoldEffectType", true, true)]
    public short funcid;
    [FieldDef("参数一", 100)]
    public int p1;
    [FieldDef("参数二", 100)]
    public int p2;
}
/// <summary>
/// Internal, so only this assembly sees it. offsetX and offsetY are short, while offsetX2 and
/// offsetY2 are int.
/// </summary>
internal struct TipInfo
{
    public string[] content;
    public string[] font;
    public string[] color;
    public byte pos;
    public string keyword;
    public string targetkeyword;
    public short offsetX;
    public short offsetY;
    public int offsetX2;
    public int offsetY2;
}
public enum TipsType
{
    e_tips_for_ui,
    e_tips_for_npc,
    e_tips_for_textlink
}
/// <summary>
/// Uses the long FieldDefAttribute spelling. When no type named FieldDef exists, C# resolves
/// [FieldDef] to this same class, so both forms tag fields alike.
/// </summary>
public struct ToyLevelUpConfig
{
    [FieldDefAttribute("需要经验", 100)]
    public int NeedExp;             //升级需要的经验值

    [FieldDefAttribute("外观ID",100)]
    public int ApprId;                 //外观ID

    /// <summary>
    /// The only bool column among these records.
    /// </summary>
    [FieldDefAttribute("是否可召唤",100)]
    public bool CanSummon;              //是否可召唤使用

    [FieldDefAttribute("领悟技能的悟性",100)]
    public int Understanding;                 //领悟技能的悟性

    [FieldDefAttribute("元宝升级消耗",100)]
    public int AmountLevelUpCost;            //元宝升级消耗


    [FieldDefAttribute("生命上限", 100)]
    public int max_hp;              //生命值上限

    [FieldDefAttribute("攻击",100)]
    public int atk;                 //攻击

    [FieldDefAttribute("防御",100)]
    public int def;                 //防御

    [FieldDefAttribute("命中值",100)]
    public int hit;                 //命中值

    [FieldDefAttribute("闪避值",100)]
    public int dodge;               //闪避值

    [FieldDefAttribute("暴击值",100)]
    public int crit;                //暴击值

    [FieldDefAttribute("免暴值",100)]
    public int crit_avoid;          //免暴值

    [FieldDefAttribute("风系攻击",100)]
    public int wind_atk;            //风系攻击

    [FieldDefAttribute("雷系攻击",100)]
    public int thunder_atk;         //雷系攻击

    [FieldDefAttribute("火系攻击",100)]
    public int fire_atk;            //火系攻击


    [FieldDefAttribute("风系防御",100)]
    public int wind_def;            //风系防御

    [FieldDefAttribute("雷系防御",100)]
    public int thunder_def;         //雷系防御

    [FieldDefAttribute("火系防御",100)]
    public int fire_def;            //火系防御
}
public struct ToyStarLevelUpConfig
{

    [FieldDefAttribute("需要等级",100)]
    public int needLevel;//需要等级

    [FieldDefAttribute("星级影响属性参数",100)]
    public int StarPropertyParam;//星级影响属性参数

    [FieldDefAttribute("材料宠物的ID",100)]
    public int needMetrialToyID;//材料宠物的ID

    [FieldDefAttribute("材料宠物的等级要求", 100)]
    public int needMetrialToyLevel;//材料宠物的等级要求

    [FieldDefAttribute("才亮宠物的星级要求",100)]
    public int needMetrialToyStarLevel;//才亮宠物的星级要求

    [FieldDefAttribute("转生宠物ID,-1不转生", 100)]
    public int ConvertID;//转生宠物ID,-1不转生

    [FieldDefAttribute("转生后的宠物等级",100)]
    public int ConvertLevel;//转生后的宠物等级

    [FieldDefAttribute("转生后的宠物星级",100)]
    public int ConvertStar;//转生后的宠物星级

    [FieldDefAttribute("吐出经验附加参数",100)]
    public int outExpParam;//吐出经验附加参数

    
}
public enum TriggerType
{
    None,		// Nothing
    OnClick,		// Left click and release on the same object
    OnMouseOver,	// Mouse is hovering over the object
    OnMouseOut,		// Mouse is no longer hovering over the object
    OnPress,		// Left mouse button event
    OnRelease,		// Left mouse button event
    OnDoubleClick,	// Left double-click event
    OnDrag,			// Left mouse button is being held and the object is being dragged
    OnDrop,			// Left mouse button was released and this object was the last one under the cursor
}
/// <summary>
/// ext_rewards embeds DropTableConfig rows, so one row can list several extra rewards.
/// </summary>
public struct UseCountRewardConf
{
    [FieldDefAttribute("使用次数", 150)]
    public int use_count;
    [FieldDefAttribute("额外奖励内容", 80)]
    public DropTableConfig[] ext_rewards;
}
/// <summary>
/// Values start at 1, so default(VideoPlayEvent), which is 0, matches no named member, and an unset
/// field can be told apart from QuestAccept.
/// </summary>
internal enum VideoPlayEvent
{
    [EditorEnum("接任务")]
    QuestAccept = 1,
    [EditorEnum("交任务")]
    QuestSubmit,
    [EditorEnum("任务完成")]
    QuestComplete,
    [EditorEnum("首次进入地图")]
    EnterMapFirst,
    [EditorEnum("每次进入地图")]
    EnterMapEach,
    [EditorEnum("副本大厅")]
    DungeonHall,
    [EditorEnum("副本胜利")]
    DungeonWin,
    [EditorEnum("道具使用")]
    ItemUse,
}
public struct VipCountConfig
{
    [FieldDefAttribute("VIP等级", 100)]
    public short VipLevel;
    [FieldDefAttribute("次数", 80)]
    public short count;
}
/// <summary>
/// Members number 0 to 2 in declaration order, so reordering them changes their values.
/// </summary>
public enum WarlordsBattleFiled
{
    HuLaoZhanChang,
    SiShuiZhanChang,
    LuoYangZhanChang,
}
/// <summary>
/// Primary is pinned to 0, and Middle and Advanced follow as 1 and 2.
/// </summary>
public enum WarlordsBattleFiledLevel
{
    Primary = 0,
    Middle, Advanced
}
public enum WarlordsCamp
{
    /// <summary>
    /// 董卓军  
    /// </summary>
    DongZhuoJun,
    /// <summary>
    /// 诸候军
    /// </summary>
    ZhuHouJun,
    /// <summary>
    /// 中立
    /// </summary>
    Neutral
}
