/// <summary>
/// 接任务,交任务时的关系要求
/// </summary>
public struct QuestRelation
{
    /// <summary>
    /// 关系类型
    /// </summary>
    [FieldDefAttribute("关系类型", 100, "RelationshipType", true, true)]
    public int relationType;

    /// <summary>
    /// 检查队伍
    /// </summary>
    [FieldDefAttribute("检查队伍", 60)]
    public bool bCheckTeam;

    /// <summary>
    /// 检查距离
    /// </summary>
    [FieldDefAttribute("检查距离", 60)]
    public bool bCheckDistance;
};
