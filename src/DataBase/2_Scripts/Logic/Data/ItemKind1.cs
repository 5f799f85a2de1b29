/// <summary>
/// 物品一级分类（EditorEnum描述为显示名）
/// </summary>
public class ItemKind1
{
    [EditorEnum("装备")]
    public const int EQUIPMENT = 0;
    [EditorEnum("道具")]
    public const int NORMAL = 1;
}
