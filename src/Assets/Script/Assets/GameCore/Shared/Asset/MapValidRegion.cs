/// <summary>
/// Rectangle given by an x, y origin plus width and height, all int.
/// </summary>
public struct MapValidRegion
{
    [FieldDef("X", 100)]
    public int x;

    [FieldDef("Y", 100)]
    public int y;

    [FieldDef("宽", 100)]
    public int width;

    [FieldDef("高", 100)]
    public int height;
}
