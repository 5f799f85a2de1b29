namespace Quest
{
    // 任务取消后完成次数的记法（任务表 CleanType）
    public enum CleanType
    {
        QUEST_CLEAN_NO_CHECK = 0,               //取消即记一次完成
        QUEST_CLEAN_OVERLOP_AND_ADD_COUNT = 1,  //取消即记满可重复次数
    }
}
