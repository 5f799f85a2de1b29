/// <summary>
/// 物品一级分类(物品表IK1): 1道具 2装备
/// </summary>
public enum Item_Sort_1
{
    NORMAL = 1,
    EQUIPMENT = 2,
}
