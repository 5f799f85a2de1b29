/// <summary>
/// 任务组（EditorEnum描述为显示名）
/// </summary>
public class QuestGroup
{
    /// <summary>
    /// Each EditorEnum argument is the editor label for the constant declared below it.
    /// </summary>
    [EditorEnum("主线")]
    public const int MAIN = 0;
    [EditorEnum("支线")]
    public const int BRANCH = 1;
    [EditorEnum("日常")]
    public const int DAILY = 2;
    [EditorEnum("皇榜")]
    public const int EMPEROR = 3;
    [EditorEnum("帮会")]
    public const int GROUP = 4;
}
