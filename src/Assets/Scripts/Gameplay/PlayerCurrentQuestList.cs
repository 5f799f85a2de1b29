/*
 * Keeps the player's accepted quests in a fixed array of MAX_QUEST slots, indexed by the server's
 * slot number, with null for an empty slot. Lookups scan the slots for a quest id, and server
 * notifications are routed by id to the matching quest. Enumeration yields only filled slots, in
 * slot order. CheckTimeout compares timed quests with server time, fails the expired ones and
 * reports them to MainPlayer.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 玩家当前接受的任务列表：按服务器给的序号存放
/// </summary>
internal class PlayerCurrentQuestList : IEnumerable<PlayerCurrentQuest>
{
    public const int MAX_QUEST = 20;

    /// <summary>
    /// Removing a quest nulls its slot without shifting the others, so slot numbers from the server
    /// stay valid.
    /// </summary>
    readonly PlayerCurrentQuest[] quests_ = new PlayerCurrentQuest[MAX_QUEST];

    public int Count
    {
        get
        {
            // Scans all slots on every call, counting only the filled ones.
            int count = 0;
            foreach (PlayerCurrentQuest pcq in quests_)
            {
                if (pcq != null) ++count;
            }
            return count;
        }
    }

    // 系统任务（任务界面不显示的）的数量
    public int CountOfSys
    {
        // Counts the quests hidden from the task UI as all quests minus visible ones, so 5 quests
        // with 3 visible give 2.
        get { return Count - CountExceptInvisibleTask(); }
    }

    public int CountExceptInvisibleTask()
    {
        int count = 0;
        foreach (PlayerCurrentQuest pcq in this)
        {
            if (TaskVisible.IsTaskUIVisible(pcq.Ref)) ++count;
        }
        return count;
    }

    public void Set(int index, PlayerCurrentQuest pcq)
    {
        // An index outside 0 to 19 falls back to the first empty slot: with slots 0 and 1 filled,
        // Set(-1, q) puts q in slot 2. When every slot is full, the quest is dropped.
        if (index < 0 || index >= quests_.Length)
        {
            index = Array.IndexOf(quests_, null);
            if (index < 0) return;
        }
        // A valid index overwrites whatever the slot holds, and passing null empties it.
        quests_[index] = pcq;
    }

    // 服务器更新一个已接任务；没有这个任务时返回 false
    public bool Change(PlayerCurrentQuest pcq)
    {
        if (pcq == null) return false;
        // Replaces the first slot holding the same quest id, so the quest keeps its position.
        int index = IndexOf(q => q.QuestId == pcq.QuestId);
        if (index < 0) return false;
        quests_[index] = pcq;
        return true;
    }

    public void Clear()
    {
        Array.Clear(quests_, 0, quests_.Length);
    }

    public int IndexOf(Predicate<PlayerCurrentQuest> pred)
    {
        for (int i = 0; i < quests_.Length; ++i)
        {
            // Empty slots are skipped, so the predicate never receives null, and the first match
            // in slot order wins.
            if (quests_[i] != null && pred(quests_[i])) return i;
        }
        return -1;
    }

    public PlayerCurrentQuest FindWithIndex(int index)
    {
        // An out-of-range index, including -1 from IndexOf, gives null, which lets the id lookups
        // below chain through it.
        return index >= 0 && index < quests_.Length ? quests_[index] : null;
    }

    public PlayerCurrentQuest FindWithQuestId(int questId)
    {
        return FindWithIndex(IndexOf(q => q.QuestId == questId));
    }

    public PlayerCurrentQuest FindByHolidayType(short holidayType)
    {
        return FindWithIndex(IndexOf(q => q.HolidayType == holidayType));
    }

    public bool Contains(int questId)
    {
        return FindWithQuestId(questId) != null;
    }

    public PlayerCurrentQuest RemoveWithQuestId(int questId)
    {
        int index = IndexOf(q => q.QuestId == questId);
        if (index < 0) return null;
        PlayerCurrentQuest pcq = quests_[index];
        // Only this slot is cleared, and every other quest keeps its slot.
        quests_[index] = null;
        return pcq;
    }

    public bool IsQuestCompleted(int questId)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        // A quest that is not in the list counts as not completed.
        return pcq != null && pcq.WasCompleted;
    }

    public bool IsQuestFailed(int questId)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        return pcq != null && pcq.IsFailed;
    }

    public void QuestFail(int questId)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        if (pcq != null) pcq.SetFailed();
    }

    // 限时任务到时：置失败并通知玩家
    public void CheckTimeout()
    {
        // Read once so every quest is compared against the same tick.
        uint now = XYTime.ServerTick;
        foreach (PlayerCurrentQuest pcq in this)
        {
            if (pcq.IsTimeout(now))
            {
                // Marking the quest failed first makes IsTimeout false on later checks, so
                // MainPlayer hears about each timeout only once.
                pcq.SetFailed();
                MainPlayer.Instance.OnQuestTimeout(pcq.QuestId);
            }
        }
    }

    public void SendCheckRequestGoto()
    {
        for (int i = 0; i < quests_.Length; ++i)
        {
            // Passes the slot index, not the quest id, to each quest.
            if (quests_[i] != null) quests_[i].SendCheckRequestGoto(i);
        }
    }

    public bool OnPlayerPropertyChanged(Quest.PlayerProperty pp, bool onLogin)
    {
        bool changed = false;
        foreach (PlayerCurrentQuest pcq in this)
        {
            // Uses |= so every quest is visited even after one reports a change.
            changed |= pcq.OnPlayerPropertyChanged(pp, onLogin);
        }
        return changed;
    }

    public void OnServerNotifyQuestGotoCompleted(int questId)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        if (pcq != null) pcq.OnServerNotifyQuestGotoCompleted();
    }

    public void OnServerNotifyQuestMonsterKilled(int questId, int typeId)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        if (pcq != null) pcq.OnServerNotifyQuestMonsterKilled(typeId);
    }

    public void OnServerNotifyQuestMonsterKilledLevelRange(int questId, int level)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        if (pcq != null) pcq.OnServerNotifyQuestMonsterKilledLevelRange(level);
    }

    public void OnServerNotifyQuestItemUsed(int questId, int itemId)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        if (pcq != null) pcq.OnServerNotifyQuestItemUsed(itemId);
    }

    public void OnServerNotifyQuestMapobjTriggered(int questId, int mapObjRefId)
    {
        PlayerCurrentQuest pcq = FindWithQuestId(questId);
        if (pcq != null) pcq.OnServerNotifyQuestMapobjTriggered(mapObjRefId);
    }

    public void OnServerNotifyQuestFailed(int questId)
    {
        QuestFail(questId);
    }

    // 以下条件没有客户端的进度对象，进度随服务器的任务更新（Change）下发；任务在列表中即算有变化
    public bool OnServerNotifyQuestAI(int questId, int count)
    {
        return Contains(questId);
    }

    public bool OnServerNotifyQuestAction(int questId, int actionId)
    {
        return Contains(questId);
    }

    public bool OnServerNotifyQuestAction(int questId, Proto.C2SQuest.Action action, int param1, int param2)
    {
        return Contains(questId);
    }

    public bool OnServerNotifyQuestKillPlayer(int questId, int playerType)
    {
        return Contains(questId);
    }

    public void OnServerNotifyQuestDungeonFinished(int questId, int dungeonId)
    {
    }

    public void OnServerNotifyJoinActivity(int questId, int actType)
    {
    }

    /// <summary>
    /// Yields filled slots lazily in slot order, reading the live array as it goes rather than a
    /// copy.
    /// </summary>
    public IEnumerator<PlayerCurrentQuest> GetEnumerator()
    {
        foreach (PlayerCurrentQuest pcq in quests_)
        {
            if (pcq != null) yield return pcq;
        }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        // Non-generic enumeration uses the same filtered sequence.
        return GetEnumerator();
    }
}
