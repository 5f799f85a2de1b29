/// <summary>
/// One achievement condition row: a condition type taken from the AchieveConditionType list plus
/// four integer parameters, each tagged with a FieldDefAttribute label.
/// </summary>
public struct AchieveConditionConfig
{
	[FieldDefAttribute("条件", 100, "AchieveConditionType", true, true)]
	public short item;
	[FieldDefAttribute("参数1", 80)]
	public int p1;
	[FieldDefAttribute("参数2", 80)]
	public int p2;
	[FieldDefAttribute("参数3", 80)]
	public int p3;
	[FieldDefAttribute("参数4", 80)]
	public int p4;
}
