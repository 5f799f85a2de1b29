// 装备评分：装备的战斗力
public static class EquipScore
{
    /// <summary>
    /// Returns 0 for a null item or one with no reference; otherwise returns its fight value.
    /// </summary>
    public static float Calc(ClientItem item)
    {
        return item == null || item.reference == null ? 0f : item.GetFightValue();
    }
}
