/// <summary>
/// 强化界面关心的角色属性编号
/// </summary>
public class RoleBaseProperty
{
    public const int GOLD = (int)Proto.PropertyType.PROP_MONEY;   //铜钱
}
