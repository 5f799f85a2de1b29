//profession

using JaldeLio.Table;
public static class OccupationKindDisplay
{
    public static string GetItemOccupationDisplay(int id)
    {
        // The id-to-name lookup is delegated entirely to RoleOccupation.ToString.
        return RoleOccupation.ToString(id);
    }
}
