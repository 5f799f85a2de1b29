/// <summary>
/// 物品三级类型(物品表IK3)
/// </summary>
public enum ITEM_IK3
{
    xIK3_SOUL_EQUIP = 50,   //魂器
}
