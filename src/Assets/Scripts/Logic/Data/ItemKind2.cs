/// <summary>
/// 物品二级分类（EditorEnum描述为显示名）
/// </summary>
public class ItemKind2
{
}
