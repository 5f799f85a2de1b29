/// <summary>
/// Boss box entry: a MapObject-tagged short reference with an int count.
/// </summary>
public struct MapBossBoxConfig
{
	[FieldDefAttribute("宝箱", 150, "MapObject")]
    public short mapobj_ref;
	[FieldDefAttribute("数量", 80)]
    public int count;
}
