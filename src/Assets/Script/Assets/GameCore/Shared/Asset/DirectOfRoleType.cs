/// <summary>
/// Eight facings: the diagonals take 0–3 and the four cardinal directions take 4–7.
/// </summary>
public enum DirectOfRoleType
{
    NorthWest = 0,
    SouthWest = 1,
    SouthEast = 2,
    NorthEast = 3,
    North = 4,
    South = 5,
    West = 6,
    East = 7,
}
