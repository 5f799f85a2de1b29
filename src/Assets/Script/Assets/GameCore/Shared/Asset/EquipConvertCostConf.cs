/// <summary>
/// Equipment conversion cost: a short item ID and an int quantity consumed.
/// </summary>
public struct EquipConvertCostConf
{
    [FieldDefAttribute("消耗物品ID", 100)]
    public short costItem;
    [FieldDefAttribute("消耗物品数量", 100)]
    public int costCount;
}
