/// <summary>
/// 物品三级类型(物品表IK3): 时装商店列出的时装
/// </summary>
public enum IK3
{
    AVTAR = 80,     //时装
}
