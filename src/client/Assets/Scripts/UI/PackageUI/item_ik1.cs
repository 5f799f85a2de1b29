/// <summary>
/// 物品一级分类(物品表IK1): 1为道具, 其他是装备
/// </summary>
public enum item_ik1
{
    NORMAL = 1,   //道具
}
