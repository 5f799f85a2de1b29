/// <summary>
/// Synthesis entry: an item reference, an int count, a sub-table ID and a short rate, shaped like
/// DropTableConfig.
/// </summary>
public struct ProductConfig
{
	[FieldDefAttribute("合成物品", 150, "Item")]
	public short item_ref;
    [FieldDefAttribute("合成数量", 80)]
    public int item_count;
	[FieldDefAttribute("合成分表", 80)]
	public short tblid;
	[FieldDefAttribute("合成机率", 80)]
	public short rate;
};
