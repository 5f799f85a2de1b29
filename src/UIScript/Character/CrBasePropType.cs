/// <summary>
/// 角色基础属性编号（与服务器PropertyType一致）
/// </summary>
public enum CrBasePropType
{
    /// <summary>
    /// Values equal Proto.PropertyType numbers, so casting between the two keeps their meaning.
    /// </summary>
    CurHP = (int)Proto.PropertyType.PROP_HP,
    MaxHP = (int)Proto.PropertyType.PROP_MAXHP,
}
