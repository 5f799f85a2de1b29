/*
 * Defines one item-use condition row: cond picks the condition kind and p1 to p4 carry its
 * parameters. The KeyDefAttribute lists on the static values label those parameters for each kind.
 */
using ICSharpCode.SharpZipLib.GZip;

public struct ItemUseConditionConfig
{
    /// <summary>
    /// AREA uses all four parameters as a map, a centre X and Y and a radius. HOLE_POSITION treats
    /// each of the four as an on or off flag for one slot.
    /// </summary>
    [FieldDefAttribute("条件", 100, "ItemUseCondition", true, true)]
    public short cond;      //条件编号

    [FieldDefAttribute("参数1", 100)]
    public int p1;

    [FieldDefAttribute("参数2", 100)]
    public int p2;

    [FieldDefAttribute("参数3", 100)]
    public int p3;

    [FieldDefAttribute("参数4", 100)]
    public int p4;

    //参数1 地图,参数2 X参数3 Y 参数4半径
    [KeyDefAttribute("p1", "地图", "Map")]
    [KeyDefAttribute("p2", "X", "short")]
    [KeyDefAttribute("p3", "Y", "short")]
    [KeyDefAttribute("p4", "半径", "short")]
    public static int AREA = 1;

    //需要空格数量
    [KeyDefAttribute("p1", "需要空格数量", "short")]
    public static int BAG_HAS_SPACE = 2;


    //参数1 地图类型
    [KeyDefAttribute("p1", "地图类型", "MapType")]
    public static int MAP_TYPE = 3;

    //参数1 经验
    [KeyDefAttribute("p1", "经验", "int")]
    public static int NEED_EXP = 4;

    //参数1 道具
    [KeyDefAttribute("p1", "道具", "Item")]
    [KeyDefAttribute("p2", "数量", "int")]
    public static int NEED_ITEM = 5;


    //p1-p4 位置1-4是否开启
    [KeyDefAttribute("p1", "槽位1", "bool")]
    [KeyDefAttribute("p2", "槽位2", "bool")]
    [KeyDefAttribute("p3", "槽位3", "bool")]
    [KeyDefAttribute("p4", "槽位4", "bool")]
    public static int HOLE_POSITION = 6;
}
