// 物品使用条件编号（ItemUseConditionConfig.cond）
public enum ItemUseCond
{
    IUC_REGION = 1,             //指定地图的区域内
    IUC_GRID_REQUIRE = 2,       //背包空格数
    IUC_MAP_TYPE_LIMIT = 3,     //指定地图类型
    IUC_ITEM_COUNT_LIMIT = 4,   //需要的道具数量
}
