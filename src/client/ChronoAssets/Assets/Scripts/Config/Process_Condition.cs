/// <summary>
/// 物品使用条件（ItemUseConditionConfig.cond，同其AREA、MAP_TYPE）
/// </summary>
public enum Process_Condition
{
    范围 = 1,
    地图 = 3,
}
