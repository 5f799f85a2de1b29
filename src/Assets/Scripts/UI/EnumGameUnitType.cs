/// <summary>
/// 角色类型(同ClientRole.RoleType)
/// </summary>
public enum EnumGameUnitType
{
    Player = ClientRole.RoleType.Player,
}
