/// <summary>
/// 主角属性编号（与服务器PropertyType一致）
/// </summary>
public enum PropertyID
{
    PROPERTY_ROLE_EXP = (int)Proto.PropertyType.PROP_EXP,
}
