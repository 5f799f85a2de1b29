/// <summary>
/// 角色属性编号(服务器的Proto.PropertyType)
/// </summary>
public class AttriVector
{
    public enum AttriDefine
    {
        // 基础属性之后是战斗力: 基础属性变了战斗力就会跟着变
        EndBaseAtt = Proto.PropertyType.PROP_FIGHT_VALUE,
    }
}
