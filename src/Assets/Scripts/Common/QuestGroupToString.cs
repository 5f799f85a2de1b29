/*
 * Gives the display name of a quest's group from its EditorEnum description, or an empty string
 * for a null quest.
 */
namespace Quest
{
    // 任务组的显示名（QuestGroup 常量的 EditorEnum 描述）
    internal static class QuestGroupToString
    {
        public static string Execute(QuestReference qr)
        {
            return qr == null ? string.Empty : EditorEnumDescribe<QuestGroup>.GetName(qr.QuestGroup);
        }
    }
}
