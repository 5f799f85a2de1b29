/// <summary>
/// 时装界面关心的角色属性编号
/// </summary>
public enum ChaAttrType
{
    FIGHTING = (int)Proto.PropertyType.PROP_FIGHT_VALUE,   //战斗力
}
