// 宠物技能：技能编号、等级与经验（Proto.ToySkillData）
public class ToySkill : ClientSkill
{
    /// <summary>
    /// Exp held toward the next skill level.
    /// </summary>
    public int exp;

    /// <summary>
    /// Fills the skill from the server data, then looks up its table entry by refid.
    /// </summary>
    public override void Read(System.IntPtr obj)
    {
        refid = Proto.ToySkillData.get_ref_id(obj);
        level = Proto.ToySkillData.get_level(obj);
        exp = Proto.ToySkillData.get_exp(obj);
        reference = Global.sr_mgr.GetReference(refid);
    }

    // 元宝直接升一级的花费（技能等级表的花费）
    public int NeedMoney()
    {
        // Returns 0 when there is no table or the level falls outside it.
        if (reference == null || reference.level_effect == null || level < 0 || level >= reference.level_effect.Length)
            return 0;
        return reference.level_effect[level].cost;
    }
}
