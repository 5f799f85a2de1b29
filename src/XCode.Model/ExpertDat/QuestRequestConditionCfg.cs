/*
 * Declares quest configuration rows and editor enums. QuestRequestConditionCfg and
 * QuestConditionCfg hold a key FunId with five string parameters. QuestAcceptAction holds an int
 * action type with four int parameters and one string parameter. QuestConditionAction lists
 * editor-labelled activity codes. As in the other row structs, each static value is a kind number
 * whose KeyDefAttribute list names the parameters that kind uses, and QuestAcceptAction orders
 * itself so that sorting places teleports after every other action.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;

public struct QuestRequestConditionCfg
{
    [FieldDefAttribute("功能", 120, "QuestRequestConditionType", true, true)]
    public short FunId;

    /// <summary>
    /// Parameters are stored as strings even where a label names a numeric or reference type, such
    /// as Quest for param1 of BeforeQuest.
    /// </summary>
    [FieldDefAttribute("参数", 80, "string", false)]
    public string param1;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param2;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param3;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param4;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param5;

    // 参数1前置任务
    [KeyDefAttribute("param1", "前置任务", "Quest")]
    public static int BeforeQuest = 2;
}


public struct QuestAcceptAction : IComparable<QuestAcceptAction>
{
    /// <summary>
    /// Unlike the other row structs, the key here is an int and its flags are passed as named
    /// arguments.
    /// </summary>
    [FieldDefAttribute("功能", 120, "QuestAcceptActionType", enable = true, key = true)]
    public int ActionType;

    [FieldDefAttribute("n1", 80, "int", false)]
    public int n1;

    [FieldDefAttribute("n2", 80, "int", false)]
    public int n2;

    [FieldDefAttribute("n3", 80, "int", false)]
    public int n3;

    [FieldDefAttribute("n4", 80, "int", false)]
    public int n4;

    [FieldDefAttribute("s1", 80, "string", false)]
    public string s1;

    // n1:BUFFID n2:BUFF等级
    [KeyDefAttribute("n1", "BUFF", "Buff")]
    [KeyDefAttribute("n2", "等级", "int")]
    public static int BuffId = 1;

    // n1:地图ID n2:X n3:Y
    [KeyDefAttribute("n1", "地图", "Map")]
    [KeyDefAttribute("n2", "X", "int")]
    [KeyDefAttribute("n3", "Y", "int")]
    public static int Teleport = 2;


    /// <summary>
    /// Orders actions by ActionType, except that type 2 (Teleport) sorts after all others. Equal
    /// types give 0. If only this action is type 2 it is greater, and if only the other is type 2
    /// it is less. Otherwise the difference of the two types gives the order. Example: types 2, 1
    /// and 3 sort to 1, 3, 2, so the BUFF action comes before the teleport.
    /// </summary>
    public int CompareTo(QuestAcceptAction other)
    {
        if (this.ActionType == other.ActionType)
        {
            return 0;
        }
        else if (this.ActionType == 2)
        {
            return 1;
        }
        else if (other.ActionType == 2)
        {
            return -1;
        }
        // For the types defined here the difference stays small, so its sign is the ordering; for
        // example, 1 against 3 gives -2.
        return this.ActionType - other.ActionType;
    }
}


public struct QuestConditionCfg
{
    [FieldDefAttribute("功能", 120, "QuestConditionType", true, true)]
    public short FunId;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param1;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param2;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param3;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param4;

    [FieldDefAttribute("参数", 80, "string", false)]
    public string param5;

    // 参数1最小等级 参数2最大等级 参数3杀怪个数
    [KeyDefAttribute("param1", "最小等级", "short")]
    [KeyDefAttribute("param2", "最大等级", "short")]
    [KeyDefAttribute("param3", "杀怪个数", "short")]
    public static int QCT_KillMonsterLvlRange = 1;

    // 参数1道具 参数2吃的个数
    [KeyDefAttribute("param1", "道具", "Item")]
    [KeyDefAttribute("param2", "个数", "short")]
    public static int QCT_RandomUseItem = 2;

    // 参数1AI 参数2个数 参数3 描述 参数4计时单位
    [KeyDefAttribute("param1", "AI", "AI")]
    [KeyDefAttribute("param2", "个数", "short")]
    [KeyDefAttribute("param3", "描述", "string")]
    [KeyDefAttribute("param4", "计时单位", "string")]
    public static int QCT_AI = 3;

    // 参数1地图ID 参数2次数 参数3 描述
    [KeyDefAttribute("param1", "地图", "Map")]
    [KeyDefAttribute("param2", "次数", "short")]
    [KeyDefAttribute("param3", "描述", "string")]

    public static int QCT_DUNGEON = 6;

    // 参数1地图ID 参数2X 参数3Y
    [KeyDefAttribute("param1", "地图", "Map")]
    [KeyDefAttribute("param2", "X", "short")]
    [KeyDefAttribute("param3", "Y", "short")]

    public static int QCT_QE_Teleport = 101;
    /// <summary>
    /// Has no KeyDefAttribute list of its own; the three labels above belong to QCT_QE_Teleport.
    /// </summary>
    public static int QCT_QE_TeleportBind = 103;

    // 参数1道具 参数2吃的个数 参数3 邮件标题 参数4邮件内容
    [KeyDefAttribute("param1", "道具", "Item")]
    [KeyDefAttribute("param2", "个数", "short")]
    [KeyDefAttribute("param3", "邮件标题", "string")]
    [KeyDefAttribute("param4", "邮件内容", "string")]

    public static int QCT_QE_SelfEmail = 102;


    /// <summary>
    /// param1 takes a QuestConditionAction code, as declared at the end of this file, and param2 a
    /// count.
    /// </summary>
    [KeyDefAttribute("param1", "动作", "QuestConditionAction")]
    [KeyDefAttribute("param2", "次数", "short")]
    public static int QCT_ACTION = 4;    //完成活动(九宫 英魂...)


    /// <summary>
    /// param1 holds a web address as text.
    /// </summary>
    [KeyDefAttribute("param1", "网址", "string")]
    public static int QCT_OPEN_URL = 5;


    /// <summary>
    /// QCT_ACTDUNGEON and QCT_JOINACTIVITY share the same labels, an activity type and a count, and
    /// differ only in number.
    /// </summary>
    [KeyDefAttribute("param1", "活动类型", "ActivityType")]
    [KeyDefAttribute("param2", "次数", "short")]
    public static int QCT_ACTDUNGEON = 8;


    [KeyDefAttribute("param1", "活动类型", "ActivityType")]
    [KeyDefAttribute("param2", "次数", "short")]
    public static int QCT_JOINACTIVITY = 9;

    // 参数1阵营 参数2个数
    [KeyDefAttribute("param1", "阵营", "CampType")]
    [KeyDefAttribute("param2", "个数", "short")]
    public static int QCT_KILL_PLAYER = 11;
}

/// <summary>
/// Editor-labelled codes for the activity that a QCT_ACTION condition names in param1.
/// </summary>
public class QuestConditionAction
{
    [EditorEnumAttribute("占星")]
    public const int CQA_STAR = 1;   //占星

    [EditorEnumAttribute("战神殿祭魂")]
    public const int CQA_SOUL = 2;   //战神殿祭魂

    [EditorEnumAttribute("在线抽奖")]
    public const int CQA_ONLINE_LOTTERY = 3;   //在线抽奖

    [EditorEnumAttribute("装备升级")]
    public const int CQA_EQUIP_LEVELUP = 4;   //装备升级

    [EditorEnumAttribute("仓库存取")]
    public const int CQA_OPEN_STORE_HOUSE = 5;   //仓库

    [EditorEnumAttribute("摇钱树")]
    public const int CQA_MONEY_TREE = 6;   //摇钱树

    [EditorEnumAttribute("天书领悟")]
    public const int CQA_SKYBOOK = 7;   //天书

    [EditorEnumAttribute("装备锻造")]
    public const int CQA_EQUIP_QUALITY = 8;   //装备锻造

    [EditorEnumAttribute("装备进阶")]
    public const int CQA_EQUIP_JINJIE = 9;   //装备进阶

    [EditorEnumAttribute("装备洗练")]
    public const int CQA_EQUIP_RANDOM = 10;   //装备洗练

    /// <summary>
    /// The codes run from 1 to 12 with no gaps.
    /// </summary>
    [EditorEnumAttribute("战魂升级")]
        public const int CQA_SOUL_LEVELUP = 11;   //战魂升级

     [EditorEnumAttribute("战魂炼阵")]
     public const int CQA_SOUL_DEPLOYSPIRIT = 12;   //战魂升阵
}
