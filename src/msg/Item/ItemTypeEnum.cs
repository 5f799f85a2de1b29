/// <summary>
/// 物品三级类型(物品表IK3)里道具提示要特别处理的几种
/// </summary>
public enum ItemTypeEnum
{
    XUNYUDEZHAOJIASHI_IK3_32 = 32,      //角色改名卡
    QUNTIANGAIMINGKA_IK3 = 33,          //帮会改名卡
}
