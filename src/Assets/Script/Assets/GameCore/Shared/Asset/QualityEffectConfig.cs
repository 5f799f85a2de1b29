/// <summary>
/// Quality effect: an effect ID, an int parameter and an ItemQuality-tagged colour value.
/// </summary>
public struct QualityEffectConfig
{
    [FieldDefAttribute("效果", 100, "HoldEffectType", true, true)]
    public short funcid;
    [FieldDefAttribute("参数一", 100)]
    public int p1;
    [FieldDefAttribute("颜色", 100, "ItemQuality")]
    public short p2;
}
