// 掉落箱里的一件物品（IFallItemContainer 的元素）
public class FallItem
{
}
