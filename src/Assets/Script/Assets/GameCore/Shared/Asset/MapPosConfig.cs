/// <summary>
/// 地图传送点配置
/// </summary>
public struct MapPosConfig
{
	/// <summary>
	/// The type is an int tagged MapPosType in its attribute.
	/// </summary>
	[FieldDefAttribute("类型", 100, "MapPosType")]
	public int type;

	[FieldDefAttribute("X", 100)]
	public int x;

	[FieldDefAttribute("Y", 100)]
	public int y;

	/// <summary>
	/// By their labels, rx and ry give the facing along X and Y.
	/// </summary>
	[FieldDefAttribute("X朝向", 100)]
	public int rx;

	[FieldDefAttribute("Y朝向", 100)]
	public int ry;
}
