/// <summary>
/// 物品二级分类（IK2）；剑为武器下的三级分类（IK3）。IK2 == 4 为材料（合成界面）
/// </summary>
public enum ItemKey2
{
    剑 = 0,
    寄魂武器 = 2,
    魂器 = 3,
    任务物品 = 5,
}
