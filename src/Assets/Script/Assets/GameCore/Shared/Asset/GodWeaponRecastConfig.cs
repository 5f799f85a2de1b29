/// <summary>
/// Recast cost: a short item ID and an int item count, the same shape as AchieveAward.
/// </summary>
public struct GodWeaponRecastConfig
{
    [FieldDefAttribute("物品消耗ID", 100)]
    public short ItemCostID;
    [FieldDefAttribute("物品消耗数量", 100)]
    public int ItemCostCount;
}
