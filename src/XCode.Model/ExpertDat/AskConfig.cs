/*
 * Defines one question row: FunId picks the row kind, ask holds the question text, correct the
 * answer and answer1 to answer5 the choices. Each static value is a kind number, and its
 * KeyDefAttribute list names the fields that kind fills, with a label and a type name.
 */
using ICSharpCode.SharpZipLib.GZip;

public struct AskConfig
{
    [FieldDefAttribute("功能", 120, "AskFunType", true, true)]
    public short FunId;

    [FieldDefAttribute("问题", 80, "string", false)]
    public string ask;

    [FieldDefAttribute("答案", 80, "int", false)]
    public int correct;     //答案

    [FieldDefAttribute("参数", 80, "string", false)]
    public string answer1;     //回答一

    [FieldDefAttribute("参数", 80, "string", false)]
    public string answer2;     //回答二

    [FieldDefAttribute("参数", 80, "string", false)]
    public string answer3;     //回答三

    [FieldDefAttribute("参数", 80, "string", false)]
    public string answer4;     //回答四

    [FieldDefAttribute("参数", 80, "string", false)]
    public string answer5;     //回答五

    //5个回答
    [KeyDefAttribute("answer1", "回答一", "string")]
    [KeyDefAttribute("answer2", "回答二", "string")]
    [KeyDefAttribute("answer3", "回答三", "string")]
    [KeyDefAttribute("answer4", "回答四", "string")]
    [KeyDefAttribute("answer5", "回答五", "string")]
    [KeyDefAttribute("correct", "答案", "int")]
    [KeyDefAttribute("ask", "问题", "string")]
    public static int Normal = 0;     //普通问题

    /// <summary>
    /// For the QSet kind the same fields are relabelled: ask is the type, answer1 a countdown,
    /// answer2 the VIP answer count and correct the answer count.
    /// </summary>
    [KeyDefAttribute("ask", "类型", "string")]
    [KeyDefAttribute("answer1", "倒计时", "string")]
    [KeyDefAttribute("answer2", "VIP答题个数", "string")]
    [KeyDefAttribute("correct", "答题个数", "string")]
    public static int QSet = 1;     //问题序列
}
