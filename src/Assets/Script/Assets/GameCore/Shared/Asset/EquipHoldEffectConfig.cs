/// <summary>
/// Equipment effect entry: a HoldEffectType-tagged effect with one parameter, plus a separate
/// enhancement formula ID and its five parameters, fp1 to fp5. The effect and the formula are
/// independent fields.
/// </summary>
public struct EquipHoldEffectConfig
{
    [FieldDefAttribute("效果", 100, "HoldEffectType", true, true)]
    public short funcid;
    [FieldDefAttribute("参数一", 100)]
    public int p1;
    [FieldDefAttribute("强化公式", 100)]
    public short enchanceFuncId;
    [FieldDefAttribute("公式参数一", 100)]
    public int fp1;
    [FieldDefAttribute("公式参数二", 100)]
    public int fp2;
    [FieldDefAttribute("公式参数三", 100)]
    public int fp3;
    [FieldDefAttribute("公式参数四", 100)]
    public int fp4;
    [FieldDefAttribute("公式参数五", 100)]
    public int fp5;
}
