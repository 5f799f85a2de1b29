/// <summary>
/// 帮会职位(GroupMember.type / GroupAppear.group_position)和职位的权限
/// </summary>
public class GroupMemberType
{
    /// <summary>
    /// Ranks run from 0 to 3; only the top two pass the permission checks below.
    /// </summary>
    public enum TYPE
    {
        Member = 0,         //成员
        Elite = 1,          //精英
        ViceLeader = 2,     //副团长
        Leader = 3,         //团长
    }

    public static bool IsLeader(int type)
    {
        return type == (int)TYPE.Leader;
    }

    /// <summary>
    /// 管理成员的权限: 团长和副团长
    /// </summary>
    public static bool IsHaveCompetence(int type)
    {
        // Example: 2 or 3 returns true; 0, 1 or any other number returns false.
        return type == (int)TYPE.Leader || type == (int)TYPE.ViceLeader;
    }

    public static bool IsHaveCompetence(TYPE type)
    {
        return IsHaveCompetence((int)type);
    }

    /// <summary>
    /// 审批入团申请的权限
    /// </summary>
    public static bool IsHaveApproval(int type)
    {
        // Approval uses the same rule as member management.
        return IsHaveCompetence(type);
    }
}
