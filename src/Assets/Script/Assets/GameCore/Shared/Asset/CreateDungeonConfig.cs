/// <summary>
/// Single-field entry holding a short reference tagged "Map" in its attribute.
/// </summary>
public struct CreateDungeonConfig
{
	[FieldDefAttribute("副本", 150, "Map")]
	public short mapref;
}
