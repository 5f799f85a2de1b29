// 装备部位（ItemReference.IK3 为装备位置）
public static class EquipPoint
{
    public const int SoulMax = (int)ItemOperateAction.EquipSlot.MAXNUM;   //装备位置上限
}
