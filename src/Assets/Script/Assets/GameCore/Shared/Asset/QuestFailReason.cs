/// <summary>
/// 任务失败原因
/// </summary>
public enum QuestFailReason
{
    Unknown = 0,

    /// <summary>
    /// 任务超时
    /// </summary>
    Timeout = 1,

    /// <summary>
    /// 玩家死亡
    /// </summary>
    PlayerDead = 2
}
