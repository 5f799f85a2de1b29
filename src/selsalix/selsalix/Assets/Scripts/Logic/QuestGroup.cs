/// <summary>
/// 任务组（EditorEnum描述为显示名）
/// </summary>
public class QuestGroup
{
}
