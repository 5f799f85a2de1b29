/*
 * Turns a click on a role, or a skill aimed at one, into a control-state change. Both paths
 * resolve the role's scene object, and attacks go through ControlState.cs.OnGotoMonster.
 */
using UnityEngine;

/// <summary>
/// 角色的点选包围盒；点选角色或释放技能时把主角的控制状态切到走近 / 攻击
/// </summary>
public class XYRoleBound : MonoBehaviour
{
    // 用技能攻击目标：走到技能距离内再释放
    public static void ProcessAttack(ClientRole target, ClientSkill skill)
    {
        ProcessAttack(RoleObject.Getrole(target), skill);
    }

    public static void ProcessAttack(RoleObject target, ClientSkill skill)
    {
        if (target == null || ControlState.cs == null)
            return;
        // OnGotoMonster may return null, which keeps the current state; only a non-null result
        // replaces it.
        ControlState.CStateBase n = ControlState.cs.OnGotoMonster(target, skill);
        if (n != null)
            ControlState.cs = n;
    }

    // 点选角色：NPC 走过去对话，敌人用普攻攻击
    public static void OnOperateRole(ClientRole role)
    {
        if (role == null || role.IsMainPlayer())
            return;
        RoleObject ro = RoleObject.Getrole(role);
        if (ro == null)
            return;
        if (role.IsNpc && !role.IsMonster)
            AutoMove.GotoNpc(ro);
        else if (MainPlayer.Instance.IsDefinitelyEnemy(role))
            ProcessAttack(ro, MainPlayer.Instance.NormalAttack);
    }
}
