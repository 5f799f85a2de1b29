/// <summary>
/// Material entry: p1 is the item ID and p2 the short quantity.
/// </summary>
public struct MaterialListConfig
{
	[FieldDefAttribute("物品ID", 60, "Item")]
	public short p1;
	[FieldDefAttribute("数量", 80)]
	public short p2;
}
