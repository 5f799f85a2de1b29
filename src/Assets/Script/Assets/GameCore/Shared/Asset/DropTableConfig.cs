/// <summary>
/// Drop entry: an item reference, an int count, a sub-table ID and a short drop rate.
/// </summary>
public struct DropTableConfig
{
	[FieldDefAttribute("掉落物品", 150, "Item")]
	public short item_ref;
    [FieldDefAttribute("掉落数量", 80)]
    public int item_count;
	[FieldDefAttribute("掉落分表", 80)]
	public short tblid;
	[FieldDefAttribute("掉落机率", 80)]
	public short rate;
}
