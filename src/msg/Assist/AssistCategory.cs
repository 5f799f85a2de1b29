/// <summary>
/// 小助手功能分类（EditorEnum描述为显示名）
/// </summary>
public class AssistCategory
{
}
