/// <summary>
/// Passive skill row: a HoldEffectType-tagged attribute, a level, the short added value and a
/// learning level.
/// </summary>
public struct PassiveSkilllConfig
{
	[FieldDefAttribute("属性类型", 60, "HoldEffectType", true, true)]
	public short attriType;
	[FieldDefAttribute("心法等级", 60)]
	public short plevel;
	[FieldDefAttribute("增加数值", 60)]
	public short addValue;
	[FieldDefAttribute("学习等级", 60)]
	public short level;
}
