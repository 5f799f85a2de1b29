/// <summary>
/// 小助手功能分类（EditorEnum描述为显示名）
/// </summary>
public class AssistCategory
{
    /// <summary>
    /// These are int constants, not an enum, so no cast is needed when comparing them with config
    /// ints.
    /// </summary>
    [EditorEnum("我要变强")]
    public const int Stronger = 1;
    [EditorEnum("日常活动")]
    public const int Daily = 2;
}
