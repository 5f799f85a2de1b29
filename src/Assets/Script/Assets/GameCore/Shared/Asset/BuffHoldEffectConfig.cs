/// <summary>
/// Buff hold effect: a HoldEffectType-tagged effect, an int duration and three generic int
/// parameters, P1 to P3.
/// </summary>
public struct BuffHoldEffectConfig
{
    [FieldDefAttribute("效果", 80, "HoldEffectType", true, true)]
    public short effect;
    [FieldDefAttribute("持续时间", 60)]
    public int time;
	[FieldDefAttribute("P1", 50)]
	public int p1;
	[FieldDefAttribute("P2", 50)]
	public int p2;
	[FieldDefAttribute("P3", 50)]
	public int p3;
}
