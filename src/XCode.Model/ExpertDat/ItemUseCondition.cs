/// <summary>
/// 物品使用条件编号（ItemUseConditionConfig.cond）
/// </summary>
public class ItemUseCondition
{
    public const int EQUAL_MAPID = 1;       //指定地图（区域）
    public const int EQUAL_MAPTYPE = 3;     //指定地图类型
    public const int HAS_ITEM = 5;          //需要道具
}
