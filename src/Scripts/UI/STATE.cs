/// <summary>
/// 变强提示关心的角色属性编号
/// </summary>
public class STATE
{
    public const int HP = (int)Proto.PropertyType.PROP_HP;
    public const int SKILL_POINT = (int)Proto.PropertyType.PROP_SKILL_POINT;   //技能点
}
