/// <summary>
/// 装备栏位(ClientRole.Equip的下标)
/// </summary>
public enum EquipSlotTypes
{
    Prestige = ItemCategory.AVATAR,   //声望时装
}
