/// <summary>
/// Enhancement entry pairing a short formula ID with five int parameters, p1 through p5.
/// </summary>
public struct EquipEnchanceConf
{
    [FieldDefAttribute("公式", 100)]
    public short funcid;
    [FieldDefAttribute("参数1", 100)]
    public int p1;
    [FieldDefAttribute("参数2", 100)]
    public int p2;
    [FieldDefAttribute("参数3", 100)]
    public int p3;
	[FieldDefAttribute("参数4", 100)]
	public int p4;
	[FieldDefAttribute("参数5", 100)]
	public int p5;
}
