/// <summary>
/// 角色定义：属性变化的类型
/// </summary>
public class RoleDefine
{
    public enum State_Define
    {
        VALUE = 0,      //数值变化
    }
}
