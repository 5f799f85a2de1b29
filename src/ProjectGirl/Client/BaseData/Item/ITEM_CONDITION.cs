// 物品使用条件编号（ItemUseConditionConfig.cond，与 ItemUseCondition 相同的编号）
public enum ITEM_CONDITION
{
    ITEM_CONDITION_MAP = 1,     //指定地图（区域）
}
