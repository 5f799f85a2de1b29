/// <summary>
/// 装备栏位(ClientRole.Equip的下标)
/// </summary>
public enum ItemCategory
{
    AVATAR = 10,    //时装
}
