/// <summary>
/// Empty class; it defines no state and no operations at all.
/// </summary>
public class RelationshipConfig
{
}
