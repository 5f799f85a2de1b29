// 特效挂点阶段（ActionPerformer.StartAction 的部位）
public enum EventPart
{
    /// <summary>
    /// End is 0, which is the default of an unset EventPart. Skill and skill are separate members.
    /// </summary>
    End,
    Skill,
    skill,
    EVENT_BODY,
    EVENT_BUTTOM_TO_BODY,
    EVENT_TOP_TO_BODY,
}
