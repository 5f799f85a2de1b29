/// <summary>
/// Tips的品质编号：紫色及以上的物品图标有流光效果
/// </summary>
public class TipUI
{
    /// <summary>
    /// Copied from QualityType: purple is 3, orange 4, and QUALITY_RED takes yellow, 5.
    /// </summary>
    public const int QUALITY_PURPLE = QualityType.ART_PURPLE;
    public const int QUALITY_ORANGE = QualityType.ART_ORANGE;
    public const int QUALITY_RED = QualityType.ART_YELLOW;
}
