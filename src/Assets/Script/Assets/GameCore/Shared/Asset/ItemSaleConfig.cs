/// <summary>
/// Sale entry: a short item reference plus one int extra parameter.
/// </summary>
public struct ItemSaleConfig
{
    [FieldDefAttribute("售卖物品", 150, "Item")]
    public short item_ref;
    [FieldDefAttribute("附加参数", 150)]
    public int param;
}
