/*
 * Picks a target role for the main player by scanning every role from RoleObject.GetAll() on each
 * call and measuring its squared horizontal distance to RoleObject.mainPlayer. Roles beyond
 * MAX_SQ_RANGE are skipped, and the main player itself is always excluded. Each selector applies
 * its own filter (skill castability, enemy, friend, category priority, or none) and keeps the
 * closest remaining role, returning null when nothing qualifies. Both RoleObject.mainPlayer and
 * MainPlayer.Instance must be set before any selector is called.
 */
using UnityEngine;

public class NearRoleList
{
    /// <summary>
    /// Compared against squared distances, so 100 means a radius of 10 units on the horizontal
    /// plane.
    /// </summary>
    public const float MAX_SQ_RANGE = 100f;
    public const float NEAR_LIST_EXPIRE_TIME = 10f;
    public const int MAX_NEAR_COUNT = 10;
    public static RoleObject[] near_list = new RoleObject[MAX_NEAR_COUNT];

    public static int near_count = 0;

    /// <summary>
    /// 获取进入施法范围的围绕自己的角色
    /// </summary>
    public static RoleObject GetCastTarget(ClientSkill sk, out float out_dis)
    {
        // Starting at float.MaxValue lets the first qualifying role always win. If none qualifies,
        // out_dis stays float.MaxValue and the result is null.
        float min_sq_range = float.MaxValue;
        RoleObject best = null;
        foreach (RoleObject role in RoleObject.GetAll())
        {
            // Unlike the other selectors, dead roles are not skipped here, so whether they can be
            // chosen depends only on CanCastSkillOnTarget.
            if (role.IsMainPlayer())
                continue;
            float role_sq_dis = GetSQDis(role);
            if (role_sq_dis > MAX_SQ_RANGE)
                continue;
            int code = MainPlayer.Instance.CanCastSkillOnTarget(sk, role.cr);
            if (!ErrorCodes.IsOK(code))
                continue;

            // The strict comparison keeps the earlier role in GetAll order when two roles are at
            // equal distance.
            if (min_sq_range > role_sq_dis)
            {
                min_sq_range = role_sq_dis;
                best = role;
            }
        }
        out_dis = min_sq_range;
        return best;
    }

    /// <summary>
    /// 自动选择离自己最近的敌方目标，找不到时返回null
    /// </summary>
    public static RoleObject GetEnemyTarget()
    {
        float min_sq_range = float.MaxValue;
        RoleObject best = null;
        foreach (RoleObject role in RoleObject.GetAll())
        {
            if (role.IsMainPlayer())
                continue;
            if (role.cr.StateDead)
                continue;
            float role_sq_dis = GetSQDis(role);
            if (role_sq_dis > MAX_SQ_RANGE)
                continue;
            if (!MainPlayer.Instance.IsDefinitelyEnemy(role.cr))
                continue;

            if (min_sq_range > role_sq_dis)
            {
                min_sq_range = role_sq_dis;
                best = role;
            }
        }
        return best;
    }

    /// <summary>
    /// 自动选择离自己最近的友方目标，找不到时返回null
    /// </summary>
    public static RoleObject GetFriendlyTarget()
    {
        float min_sq_range = float.MaxValue;
        RoleObject best = null;
        foreach (RoleObject role in RoleObject.GetAll())
        {
            if (role.IsMainPlayer())
                continue;
            if (role.cr.StateDead)
                continue;
            float role_sq_dis = GetSQDis(role);
            if (role_sq_dis > MAX_SQ_RANGE)
                continue;
            if (!MainPlayer.Instance.IsDefinitelyFriend(role.cr))
                continue;

            if (min_sq_range > role_sq_dis)
            {
                min_sq_range = role_sq_dis;
                best = role;
            }
        }
        return best;
    }

    /// <summary>
    /// 自动选择离自己最近的有特殊意义的目标，目前的选择优先级：
    /// 1 致命敌人
    /// 2 状态任务NPC
    /// 3 近处的任何正常玩家对象
    /// </summary>
    public static RoleObject GetPriorityTarget()
    {
        RoleObject NearestEnemy = null;
        float min_enemy_sq_range = float.MaxValue;

        RoleObject NearestQuestNPC = null;
        float min_quest_sq_range = float.MaxValue;

        RoleObject NearestFriend = null;
        float min_friend_sq_range = float.MaxValue;

        foreach (RoleObject role in RoleObject.GetAll())
        {
            if (role.IsMainPlayer())
                continue;
            if (role.cr.StateDead)
                continue;
            float role_sq_dis = GetSQDis(role);
            if (role_sq_dis > MAX_SQ_RANGE)
                continue;

            // Quest NPCs are bucketed before the enemy check, so a quest NPC is never counted as
            // an enemy or friend here.
            if (role.cr.IsQuestNpc)
            {
                if (role_sq_dis < min_quest_sq_range)
                {
                    min_quest_sq_range = role_sq_dis;
                    NearestQuestNPC = role;
                }
                continue;
            }

            // Any non-quest role that is not definitely an enemy falls into the friend bucket,
            // including roles that are merely not hostile.
            if (MainPlayer.Instance.IsDefinitelyEnemy(role.cr))
            {
                if (role_sq_dis < min_enemy_sq_range)
                {
                    min_enemy_sq_range = role_sq_dis;
                    NearestEnemy = role;
                }
            }
            else if (role_sq_dis < min_friend_sq_range)
            {
                min_friend_sq_range = role_sq_dis;
                NearestFriend = role;
            }
        }

        // Category outranks distance: with an enemy at squared distance 64 and a quest NPC at 4,
        // the enemy is returned.
        if (NearestEnemy != null)
            return NearestEnemy;

        if (NearestQuestNPC != null)
            return NearestQuestNPC;

        return NearestFriend;
    }

    /// <summary>
    /// 只考虑距离
    /// </summary>
    public static RoleObject GetTarget()
    {
        float min_sq_range = float.MaxValue;
        RoleObject best = null;
        foreach (RoleObject role in RoleObject.GetAll())
        {
            if (role.IsMainPlayer())
                continue;
            // Only dead roles and range filter this selector, so it can return an enemy, friend or
            // NPC alike.
            if (role.cr.StateDead)
                continue;
            float role_sq_dis = GetSQDis(role);
            if (role_sq_dis > MAX_SQ_RANGE)
                continue;
            if (min_sq_range > role_sq_dis)
            {
                min_sq_range = role_sq_dis;
                best = role;
            }
        }
        return best;
    }
    
    /// <summary>
    /// Height is ignored: a role 20 units directly above the player has squared distance 0 and is
    /// treated as the nearest.
    /// </summary>
    private static float GetSQDis(RoleObject role)
    {
        Vector3 t = role.Transform.position;
        Vector3 p = RoleObject.mainPlayer.Transform.position;
        Vector3 dis = t - p;
        return dis.x * dis.x + dis.z * dis.z;
    }
}
