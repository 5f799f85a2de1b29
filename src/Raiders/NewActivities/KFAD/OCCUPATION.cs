/// <summary>
/// 职业(同RoleOccupation: 0战士 1法师 2术士)
/// </summary>
public enum OCCUPATION
{
    SWORDSMAN = 0,
    MAGICOR = 1,
    HUNTER = 2,
}
