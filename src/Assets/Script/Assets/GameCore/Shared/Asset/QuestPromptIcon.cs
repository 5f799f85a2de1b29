using System;


/// <summary>
/// NPC头顶显示的question
/// </summary>
public enum QuestPromptIcon
{
    /// <summary>
    /// 空
    /// </summary>
    None = 0,

    /// <summary>
    /// 任务可见不可接
    /// </summary>
    [Quest.PromptIcon.Attribute("任务可见不可接", Quest.PromptIcon.Kind.Mark, Quest.PromptIcon.Color.Gray, "npcduihua04")]
    UnAccept = 1,

    /// <summary>
    /// 任务可接
    /// </summary>
    [Quest.PromptIcon.Attribute("任务可接", Quest.PromptIcon.Kind.Mark, Quest.PromptIcon.Color.Yellow, "npcduihua04")]
    CanAccept = 2,

    /// <summary>
    /// 任务待交
    /// </summary>
    [Quest.PromptIcon.Attribute("任务待交", Quest.PromptIcon.Kind.Quest, Quest.PromptIcon.Color.Gray, "npcduihua05")]
    AlreadyAccept = 3,

    /// <summary>
    /// 任务可交
    /// </summary>
    [Quest.PromptIcon.Attribute("任务可交", Quest.PromptIcon.Kind.Quest, Quest.PromptIcon.Color.Yellow, "npcduihua05")]
    Completed = 4
}
