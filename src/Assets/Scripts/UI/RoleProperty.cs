/// <summary>
/// 祈福殿关心的角色属性编号
/// </summary>
public class RoleProperty
{
    public enum EnumRoleBase
    {
        ROLE_BASE_BLESS_FLAG = (int)Proto.PropertyType.PROP_FIRST_BLESS_TEMPLATE,   //首次祈福标记
    }
}
