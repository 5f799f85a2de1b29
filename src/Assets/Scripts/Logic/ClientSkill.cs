/*
 * Builds a client-side view of a skill, either from a skill id in Create or from a native protocol
 * record in Read, by looking up its table reference through Global.sr_mgr. ProcessEffect then
 * copies cooldown and distance from the level entry whose level field matches. The targeting
 * properties answer from SkillTargetType and TargetType. Index and remaining cooldown come from
 * MainPlayer. Every property that reads reference assumes the lookup succeeded.
 */
using System;

using UnityEngine;
using static Proto;
using JaldeLio.Table;

/// <summary>
/// 客户端技能显示
/// </summary>

public class ClientSkill
{
    public int refid;
    public int cooldown;
    public SkillReference reference;
    public int distance;
    public int level;

	public int curTargetSN;
	public Vector3 curTargetPos = Vector3.zero;

    public ClientSkill()
	{
	}

	public SkillLevelConfig curLevelEffect_
	{
		get
		{
			// Indexes by position, so level 1 reads entry 0; this relies on the entries being
			// stored in level order, while ProcessEffect matches on the level field instead.
			return reference.level_effect[level-1];		
		}
	}

	public static ClientSkill Create(int skillID)
	{
		ClientSkill cs = new ClientSkill();
		cs.refid = skillID;
		cs.level = 1;
		
		cs.reference = Global.sr_mgr.GetReference(skillID);
		if (cs.reference == null)
		{
			// An unknown id yields null rather than a half-built skill, so callers must check the
			// result.
			return null;
		}
		
		cs.ProcessEffect();
		return cs;
	}
	
    public virtual void Read(IntPtr obj)
    {
        // The cast keeps only the low 16 bits of the id, sign-extended, before it is stored as an
        // int.
        refid = (short)Skill.get_refid(obj);
        level = Skill.get_level(obj);
        
        reference = Global.sr_mgr.GetReference(refid);
        if (reference == null)
        {
            LOG.Debug("skill reference not found: {0}", refid);
            // On a missing reference the skill keeps its id and level but has a null reference.
            return;
        }

        ProcessEffect();
    }

    protected void ProcessEffect()
    {
        // A level of zero or below leaves cooldown and distance at their previous values.
        if(level <= 0) return;
        if (reference.level_effect == null) return;
        // Linear search where the first entry with a matching level wins; if none matches, the
        // fields are left unchanged.
        for (int i = 0;i<reference.level_effect.Length;i++)
        {
            if(level == reference.level_effect[i].level)
            {
                cooldown = reference.level_effect[i].cd;
                distance = reference.level_effect[i].distance;
                break;
            }
        }
    }

    public override string ToString()
    {
        if (reference != null)
        {
            // The id comes first in the output, for example "(101 : name)".
            return string.Format("({1} : {0})", reference.Name, refid);
        }
        return string.Format("({0}:{1} no reference)", "ClientSkill", refid);
    }

    public bool IsNormalAttack { get { return refid == MainPlayer.Instance.NormalAttack.refid; } }

    public int skillIndex
    {
        get
        {
            return MainPlayer.Instance.SkillGetIndex(refid, false);
        }
    }

    public int cdremain { get { return MainPlayer.Instance.CDGetSkill(refid).remain; } }

    /// <summary>
    /// 技能是否需要目标
    /// </summary>
    public bool NeedTarget { get { return reference.SkillTargetType == 0; } }
    /// <summary>
    /// 技能是否需要释放友方目标
    /// </summary>
    public bool CastOnFriend { get { return reference.SkillTargetType == 0 && reference.TargetType == 1; } }
    /// <summary>
    /// 技能是否需要释放敌方目标
    /// </summary>
    public bool CastOnEnemy { get { return reference.SkillTargetType == 0 && reference.TargetType == 0; } }
    /// <summary>
    /// 技能是否为自我释放
    /// </summary>
    public bool CastOnSelf { get { return reference.SkillTargetType == 1; } }

	public bool CastOnPosition { get { return reference.SkillTargetType == 2; } }
	
    /// <summary>
    /// Reads the area radius from the first level entry only, whatever the current level.
    /// </summary>
    public bool IsAOE { get { return reference.level_effect[0].around > 0; } }
    
    /// <summary>
    /// The integer product is converted to float, so distance 5 gives 25.
    /// </summary>
    public float sqrDistance { get { return distance * distance; } }
    /// <summary>
    /// Uses one unit less than the range: distance 5 gives 16.
    /// </summary>
    public float sqrDistance_debug { get { return (distance - 1f) * (distance - 1f); } }

    /// <summary>
    /// 显示CD,不包含公共CD
    /// </summary>
    public int CD
    {
        get
        {
            return curLevelEffect_.cd;
        }
    }

    public bool IsMaxLevel()
    {
        // Counts as maxed once the level reaches the number of level entries, for example level 3
        // of 3.
        return this.level >= this.reference.level_effect.Length;
    }
    /// <summary>
    /// 获得升级金钱消耗
    /// </summary>
    /// <returns></returns>
    public int GetUpgradeMoneyCost()
    {
        // Index level, not level-1, reads the entry after the current one; at max level this index
        // is past the end, so check IsMaxLevel first.
        SkillLevelConfig skillRes = this.reference.level_effect[this.level];
        return skillRes.cost;
    }
    /// <summary>
    /// 获得升级角色等级需求
    /// </summary>
    /// <returns></returns>
    public int GetUpgradeRoleLevelNeed()
    {
        SkillLevelConfig skillRes = this.reference.level_effect[this.level];
        return skillRes.study_level;
    }

    /// <summary>
    /// 获得升级道具
    /// </summary>
    /// <returns></returns>
    public int GetUpgradeItem()
    {
        SkillLevelConfig skillRes = this.reference.level_effect[this.level];
        return skillRes.props;
    }
    /// <summary>
    /// 获得升级道具数量
    /// </summary>
    /// <returns></returns>
    public int GetUpgradeItemCount()
    {
        SkillLevelConfig skillRes = this.reference.level_effect[this.level];
        return skillRes.props_num;
    }
}
