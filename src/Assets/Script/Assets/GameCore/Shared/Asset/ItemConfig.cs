/// <summary>
/// Item entry with a short reference, a short count and a display name.
/// </summary>
public struct ItemConfig
{
	[FieldDefAttribute("物品", 150, "Item")]
    public short item_ref;
    [FieldDefAttribute("数量", 80)]
    public short count;
	[FieldDefAttribute("显示名", 150)]
	public string display_name;
};
