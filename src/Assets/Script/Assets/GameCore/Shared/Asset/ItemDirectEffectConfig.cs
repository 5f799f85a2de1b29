/// <summary>
/// One direct effect of an item: an effect type from the DirectEffectType list, three integer
/// parameters, and integer rate, interval and duration fields, each tagged with a FieldDefAttribute
/// label.
/// </summary>
public struct ItemDirectEffectConfig
{
	[FieldDefAttribute("效果", 100, "DirectEffectType", true, true)]
	public short effect;
	[FieldDefAttribute("参数", 80)]
	public int p1;
	[FieldDefAttribute("参数2", 80)]
	public int p2;
	[FieldDefAttribute("参数3", 80)]
	public int p3;
	[FieldDefAttribute("几率", 80)]
	public int rate;
	[FieldDefAttribute("间隔", 80)]
	public int tick;
	[FieldDefAttribute("时间", 80)]
	public int time;
}
