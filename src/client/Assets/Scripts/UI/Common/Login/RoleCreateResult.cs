/// <summary>
/// 创建角色的结果 (服务器 Login.create_result)
/// </summary>
public enum RoleCreateResult
{
    RoleSuccess = 0,
    Failed = 1,
    SameName = 2,
    NameWrong = 3,
    CorpsLeaderNotDel = 4,
    RoleFull = 5,
}
