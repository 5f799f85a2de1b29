using UnityEngine;

/// <summary>
/// 放弃任务的结果
/// </summary>
public enum CancelQuestResult
{
    /// <summary>
    /// 任务放弃OK
    /// </summary>
    [DescribeAttribute("任务已成功放弃")]
    Ok = 0,

    /// <summary>
    /// 任务不存在
    /// </summary>
    [DescribeAttribute("没有这个任务")]
    QuestNotExists,

    /// <summary>
    /// 任务尚未接到
    /// </summary>
    [DescribeAttribute("此任务尚未接到")]
    QuestNotAccept,

    /// <summary>
    /// 任务已经完成了，不可放弃
    /// </summary>
    [DescribeAttribute("此任务已完成，不能放弃")]
    QuestCompleted,

    /// <summary>
    /// 玩家DEAD无法放弃任务
    /// </summary>
    [DescribeAttribute("现在不能进行此项操作")]
    CanNotNow,

    /// <summary>
    /// 有些任务是不能放弃的
    /// </summary>
    [DescribeAttribute("这个任务是不可放弃的")]
    CanNotCancel
};
