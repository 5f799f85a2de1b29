// 任务类型（QuestReference.TaskType，与 Quest.TaskType 相同的编号）
public enum EQuestType
{
    EmperorTask = 3,    //皇榜任务
    GroupTask = 4,      //帮会任务
}
