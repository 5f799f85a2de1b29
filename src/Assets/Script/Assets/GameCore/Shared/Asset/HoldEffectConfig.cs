/// <summary>
/// Minimal hold effect: a HoldEffectType-tagged effect ID and one int parameter.
/// </summary>
public struct HoldEffectConfig
{
    [FieldDefAttribute("效果", 100, "HoldEffectType", true, true)]
    public short funcid;
    [FieldDefAttribute("参数一", 100)]
    public int p1;
}
