/*
 * Picks one of three MainPlayer skill calls: an area skill at the target's position, an
 * around-self skill, or a skill on the target by its serial number.
 */
using UnityEngine;

/// <summary>
/// 主角的技能释放：按技能的目标类型发送释放请求（对目标、对位置、对自身周围）
/// </summary>
public class SkillController : MonoBehaviour
{
    public void UseSkill(ClientSkill skill, RoleObject target)
    {
        if (skill == null)
            return;
        MainPlayer player = MainPlayer.Instance;
        // Position casting wins when there is a target with a live transform. With no target, even
        // a targeted skill falls back to the around-self call.
        if (skill.CastOnPosition && target != null && target.Transform)
            player.UseAreaSkill(skill, target.Transform.position);
        else if (skill.CastOnSelf || target == null)
            player.UseAroundSkill(skill);
        else
            player.UseSkillOnTarget(skill, target.Sn);
    }
}
