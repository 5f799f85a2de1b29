/// <summary>
/// 杀怪计任务的区域
/// </summary>
public struct AreaConfig
{
	[FieldDefAttribute("地图", 100, "Map")]
	public short map_ref;

	[FieldDefAttribute("X", 80)]
	public short X;

	[FieldDefAttribute("Y", 80)]
	public short Y;

	/// <summary>
	/// Radius around the X, Y point above; the map reference, X, Y and radius are all short values.
	/// </summary>
	[FieldDefAttribute("半径", 80)]
	public short radius;
}
