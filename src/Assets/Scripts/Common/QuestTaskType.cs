namespace Quest
{
    // 任务类型（任务表 TaskType，见 QuestReferenceManager：1 日常、2 节日、4 帮会）
    public enum TaskType
    {
        TASK_TYPE_DAILY = 1,    //日常
    }
}
