/// <summary>
/// 成就界面关心的角色属性编号
/// </summary>
public class BaseProperty
{
    public const int ACHIEVE_POINT = (int)Proto.PropertyType.PROP_ACHIEVE_POINT;   //成就点
}
