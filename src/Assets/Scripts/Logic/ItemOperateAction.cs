// 物品操作：装备栏位
public static class ItemOperateAction
{
    public enum EquipSlot
    {
        /// <summary>
        /// This is the only member, so the enum's default value 0 has no name.
        /// </summary>
        MAXNUM = 11,    //装备栏位数（ClientRole.Equip）
    }
}
