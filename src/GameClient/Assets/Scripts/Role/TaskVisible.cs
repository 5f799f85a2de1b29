// 任务是否显示在任务界面：没有名字的任务（系统内部任务）不显示
internal static class TaskVisible
{
    public static bool IsTaskUIVisible(QuestReference qr)
    {
        // A null reference, or a null or empty Name, means hidden.
        return qr != null && !string.IsNullOrEmpty(qr.Name);
    }
}
