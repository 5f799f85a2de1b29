/// <summary>
/// 角色类型(同ClientRole.RoleType)
/// </summary>
public enum _RoleType
{
    ROLE_NPC = ClientRole.RoleType.NPC,
}
