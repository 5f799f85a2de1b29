/// <summary>
/// 活跃度项目类型（EditorEnum描述为显示名）
/// </summary>
public class ActiveOptionType
{
}
