/// <summary>
/// One award entry: an item, an int count, a sub-table ID and a short rate.
/// </summary>
public struct AwardItemConfig
{
	[FieldDefAttribute("物品", 100, "Item")]
	public short item;
	[FieldDefAttribute("数量", 80)]
	public int count;
	[FieldDefAttribute("分表", 80)]
	public short tblid;
	[FieldDefAttribute("机率", 80)]
	public short rate;
}
