/// <summary>
/// 品质（ItemReference.GetColorByQuality的编号）
/// </summary>
public class QualityType
{
    /// <summary>
    /// Numbers run from 0 to 5; TipUI takes 3, 4 and 5 as its purple, orange and red.
    /// </summary>
    public const int ART_WHITE = 0;
    public const int ART_GREEN = 1;
    public const int ART_BLUE = 2;
    public const int ART_PURPLE = 3;
    public const int ART_ORANGE = 4;
    public const int ART_YELLOW = 5;
}
