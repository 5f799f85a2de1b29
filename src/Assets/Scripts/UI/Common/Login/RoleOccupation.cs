/// <summary>
/// 角色职业的显示名: 0 豪杰, 1 月灵, 2 天机; 物品的 100 通用
/// </summary>
public static class RoleOccupation
{
    /// <summary>
    /// Maps the occupation number to text from ErrorCodes. Any other number, including negative
    /// ones, gives an empty string rather than null.
    /// </summary>
    public static string ToString(int occupation)
    {
        switch (occupation)
        {
            case 0:
                return ErrorCodes.GetText(ErrorCodes.WARRIOR);
            case 1:
                return ErrorCodes.GetText(ErrorCodes.MAGE);
            case 2:
                return ErrorCodes.GetText(ErrorCodes.WARLOCK);
            case 100:
                return ErrorCodes.GetText(ErrorCodes.SOUL_EQUIP_ALL);     // 物品的职业 100: 通用
            default:
                return string.Empty;
        }
    }
}
