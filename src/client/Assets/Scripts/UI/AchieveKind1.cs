/// <summary>
/// 成就一级分类(成就表AchieveKind1列)
/// </summary>
public class AchieveKind1
{
    /// <summary>
    /// EditorEnum's first argument is 0 here; AchieveKind2 instead passes these values as parent
    /// ids.
    /// </summary>
    [EditorEnum(0, "能力", "")]
    public const int Sys_Ability = 1;
    [EditorEnum(0, "战斗", "")]
    public const int Sys_Combat = 2;
    [EditorEnum(0, "生活", "")]
    public const int Sys_Life = 3;
    [EditorEnum(0, "战场", "")]
    public const int Sys_BattleField = 4;
}
