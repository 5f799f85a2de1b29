/// <summary>
/// Three skill references, one per labelled column, that share a single short skill level.
/// </summary>
public struct HasSkillConfig
{
	[FieldDefAttribute("豪杰技能", 100, "Skill")]
	public short skill0;
	[FieldDefAttribute("月翎技能", 100, "Skill")]
	public short skill1;
	[FieldDefAttribute("天机技能", 100, "Skill")]
	public short skill2;
	[FieldDefAttribute("技能等级", 100)]
	public short skilllvl;
}
