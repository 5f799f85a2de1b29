/// <summary>
/// One skill effect entry, made of an effect type and two integer parameters.
/// </summary>
public struct SkillEffectConfig
{
    [FieldDef("效果", 100, "SkillEffectType", true, true)]
    public short effect;
    [FieldDef("参数1", 60)]
    public int p1;
    [FieldDef("参数2", 60)]
    public int p2;
}
