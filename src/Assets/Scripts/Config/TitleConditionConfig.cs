/// <summary>
/// One title condition entry, made of a condition type and two integer parameters.
/// </summary>
public struct TitleConditionConfig
{
    [FieldDef("条件", 100, "TitleConditionType", true, true)]
    public short condition;
    [FieldDef("参数1", 60)]
    public int p1;
    [FieldDef("参数2", 60)]
    public int p2;
}
