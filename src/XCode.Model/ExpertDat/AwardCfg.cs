/*
 * Defines one award row: FuncID picks the award kind, Min and Max bound the condition value, and
 * p1 and p2 carry that kind's parameters, as labelled by the KeyDefAttribute list on each static
 * value.
 */
using ICSharpCode.SharpZipLib.GZip;

public struct AwardCfg
{
    [FieldDefAttribute("奖励功能ID", 100, "AwardFunType", true, true)]
    public short FuncID;

    [FieldDefAttribute("条件最小值", 100)]
    public int Min;

    [FieldDefAttribute("条件最大值", 100)]
    public int Max;

    [FieldDefAttribute("参数1", 100)]
    public int p1;

    [FieldDefAttribute("参数2", 100)]
    public int p2;

    //参数1为道具ID
    [KeyDefAttribute("p1", "道具", "Item")]
    [KeyDefAttribute("p2", "数量", "int")]
    public static int AddItem = 1;  //增加物品

    //参数1为任务ID
    [KeyDefAttribute("p1", "任务", "Quest")]
    public static int AutoTask = 2; //自动接任务

    /// <summary>
    /// Labelled like AddItem, except that the label for the item in p1 marks it as random.
    /// </summary>
    [KeyDefAttribute("p1", "道具(随机)", "Item")]
    [KeyDefAttribute("p2", "数量", "int")]
    //参数1为道具ID 多个道具用,连接
    public static int AddItemOr = 3; //增加物品(随机)

    //参数1为配置的道具数 道具配置用于随机降低配置项中随机几个
    [KeyDefAttribute("p1", "随机个数", "int")]
    public static int AddItemOrSetting = 4; //增加物品设置(随机)
}
