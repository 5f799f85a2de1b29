/// <summary>
/// 物品一级分类（EditorEnum描述为显示名）
/// </summary>
public class ItemKind1
{
}
