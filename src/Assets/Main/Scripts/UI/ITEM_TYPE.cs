/// <summary>
/// 物品三级类型(物品表IK3)
/// </summary>
public enum ITEM_TYPE
{
    ITEM_TYPE_TREASURE = PackageCaseDef.Package_Item_IK3_ID,   //藏宝图
}
