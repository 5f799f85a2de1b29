/*
 * Counts how many times each quest id has been completed, and reports 0 for any id with no stored
 * count.
 */
using System.Collections.Generic;

/// <summary>
/// 玩家已完成的任务及完成次数
/// </summary>
internal class PlayerCompletedQuestList
{
    readonly Dictionary<int, int> completeCount_ = new Dictionary<int, int>();

    public int GetCompleteCount(int questId)
    {
        int count;
        return completeCount_.TryGetValue(questId, out count) ? count : 0;
    }

    public int GetCompleteCount(QuestReference qr)
    {
        // A null quest reference counts as zero completions.
        return qr == null ? 0 : GetCompleteCount(qr.QuestId);
    }

    public void UpdateCompleteCount(int questId, int count)
    {
        // Adds to the stored count instead of replacing it: a stored 2 plus a count of 1 gives 3,
        // and a negative count lowers it.
        completeCount_[questId] = GetCompleteCount(questId) + count;
    }

    public void UpdateCompleteCount(QuestReference qr, int count)
    {
        if (qr != null)
            UpdateCompleteCount(qr.QuestId, count);
    }

    public void Remove(int questId)
    {
        completeCount_.Remove(questId);
    }

    public void Clear()
    {
        completeCount_.Clear();
    }
}
