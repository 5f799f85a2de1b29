/// <summary>
/// 物品二级分类（EditorEnum描述为显示名）
/// 背包的道具页、材料页按它筛选（2、4），4 的材料进合成界面
/// </summary>
public class ItemKind2
{
    [EditorEnum("武器")]
    public const int WEAPON = 0;
    [EditorEnum("盔甲")]
    public const int ARMOR = 1;
    [EditorEnum("道具")]
    public const int NORMAL = 2;
    [EditorEnum("魂器")]
    public const int SOUL_EQUIP = 3;
    [EditorEnum("材料")]
    public const int MATERIAL = 4;
    [EditorEnum("任务物品")]
    public const int QUEST = 5;
}
