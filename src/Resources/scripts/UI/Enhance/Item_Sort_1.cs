/// <summary>
/// 物品一级分类(物品表IK1): 0装备 1道具 (同 ItemKey1)
/// </summary>
public enum Item_Sort_1
{
    NORMAL = 1,
    EQUIPMENT = 0,
}
