/*
 * Holds one teammate's display and status data, copied out of native protocol objects. Create
 * builds a member from a full MemberInfo pointer. UpdateMemberData later refreshes only level, hit
 * points and position from a MemberCurrentInfo pointer. Sn, Name, Occupation and Camp therefore
 * keep the values first read by Create, and the online flag is set by neither method.
 */
using System;

// 队友：队伍里其他玩家的信息（来自 Proto.Team.MemberInfo / MemberCurrentInfo）
public class TeamMember
{
    public int Sn { get; set; }
    public string Name { get; set; }
    public int Occupation { get; set; }
    public int Camp { get; set; }
    public int Level { get; set; }
    public int Hp { get; set; }
    public int MaxHp { get; set; }
    public float x;
    public float y;
    public bool online;

    /// <summary>
    /// ptr must point to a live MemberInfo object; values are copied out field by field, and the
    /// pointer is neither kept nor freed here.
    /// </summary>
    public static TeamMember Create(IntPtr ptr)
    {
        TeamMember member = new TeamMember();
        member.Sn = Proto.Team.MemberInfo.get_sn(ptr);
        member.Name = Proto.Team.MemberInfo.get_name(ptr);
        member.Occupation = Proto.Team.MemberInfo.get_occupation(ptr);
        member.Camp = Proto.Team.MemberInfo.get_camp(ptr);
        member.Level = Proto.Team.MemberInfo.get_level(ptr);
        member.Hp = Proto.Team.MemberInfo.get_hp(ptr);
        member.MaxHp = Proto.Team.MemberInfo.get_maxhp(ptr);
        member.x = Proto.Team.MemberInfo.get_x(ptr);
        member.y = Proto.Team.MemberInfo.get_y(ptr);
        return member;
    }

    // 队友当前状态（Proto.Team.MemberCurrentInfo）
    public void UpdateMemberData(IntPtr ptr)
    {
        Level = Proto.Team.MemberCurrentInfo.get_level(ptr);
        Hp = Proto.Team.MemberCurrentInfo.get_hp(ptr);
        MaxHp = Proto.Team.MemberCurrentInfo.get_maxhp(ptr);
        x = Proto.Team.MemberCurrentInfo.get_x(ptr);
        y = Proto.Team.MemberCurrentInfo.get_y(ptr);
    }
}
