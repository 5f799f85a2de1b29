namespace Quest
{
    // 任务类型（任务表 TaskType）
    public enum TaskType
    {
        TASK_TYPE_MAIN = 0,     //主线
        TASK_TYPE_BRANCH = 1,   //支线
        TASK_TYPE_DAILY = 2,    //日常
    }
}
