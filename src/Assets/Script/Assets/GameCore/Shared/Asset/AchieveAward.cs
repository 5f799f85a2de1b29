/// <summary>
/// Item cost pair for an achievement award: a short item ID plus an int count.
/// </summary>
public struct AchieveAward
{
    [FieldDefAttribute("物品ID", 100)]
    public short ItemCostID;
    [FieldDefAttribute("物品数量", 100)]
    public int ItemCostCount;
}
