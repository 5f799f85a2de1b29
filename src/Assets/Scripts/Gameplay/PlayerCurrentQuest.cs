/*
 * Holds one accepted quest as the server sent it: status, timeout, trace order, money and exp
 * awards, item awards and its completion conditions. Create reads the native protocol object once.
 * After that, server notifications are forwarded to every condition, and CheckStatus combines the
 * quest's own status with each condition's status. Failed or Completed set by the server overrides
 * condition progress, and SetFailed or QuestCancel mark the quest failed locally. Quests sort by
 * trace index, then by quest id.
 */
using System;
using System.Collections.Generic;
using QuestCompleteCondition;

/// <summary>
/// 玩家当前接受的一个任务：服务器下发的任务数据（Proto.Quest）与它的完成条件
/// </summary>
internal class PlayerCurrentQuest : IComparable<PlayerCurrentQuest>
{
    public int questId_;
    /// <summary>
    /// Stays Unknown until Create copies the server value; after that only SetFailed and
    /// QuestCancel change it.
    /// </summary>
    Quest.Status status_ = Quest.Status.Unknown;
    /// <summary>
    /// The server tick at which a timed quest expires, where 0 means the quest has no time limit.
    /// </summary>
    uint timeout_;
    public int TraceIndex;
    public int HolidayType;
    public int Money;
    public int Exp;
    readonly ItemList awardItems_ = new ItemList();
    readonly QuestCompleteCondition.List conditions_ = new QuestCompleteCondition.List();

    public static PlayerCurrentQuest Create(MainPlayer player, IntPtr obj)
    {
        PlayerCurrentQuest pcq = new PlayerCurrentQuest();
        pcq.questId_ = Proto.Quest.get_questid(obj);
        pcq.status_ = (Quest.Status)Proto.Quest.get_status(obj);
        pcq.timeout_ = Proto.Quest.get_timeout(obj);
        pcq.TraceIndex = Proto.Quest.get_trace_index(obj);
        pcq.HolidayType = Proto.Quest.get_holiday_type(obj);
        pcq.Money = Proto.Quest.get_money(obj);
        pcq.Exp = Proto.Quest.get_exp(obj);
        // Item ids are paired with counts by position, stopping at the shorter list, so 3 ids with
        // 2 counts give 2 award entries.
        for (int i = 0, n = Math.Min(Proto.Quest.itemref_size(obj), Proto.Quest.itemcount_size(obj)); i < n; ++i)
        {
            pcq.awardItems_.Add(Proto.Quest.get_itemref(obj, i), Proto.Quest.get_itemcount(obj, i));
        }
        for (int i = 0, n = Proto.Quest.condition_size(obj); i < n; ++i)
        {
            // Each protocol condition becomes a condition object through Base.Create, kept in the
            // server's order.
            pcq.conditions_.Add(Base.Create(Proto.Quest.get_condition(obj, i)));
        }
        return pcq;
    }

    public int QuestId
    {
        get { return questId_; }
    }

    public QuestReference Ref
    {
        // Looked up on every access, and null when the quest table has no row for this id.
        get { return Global.quest_mgr.GetReference(questId_); }
    }

    public ItemList AwardItems
    {
        get { return awardItems_; }
    }

    public int AwardItemCount
    {
        get { return awardItems_.Count; }
    }

    public QuestCompleteCondition.List Conditions
    {
        get { return conditions_; }
    }

    public bool IsFailed
    {
        get { return status_ == Quest.Status.Failed; }
    }

    // 任务是否已经完成（服务器已置完成，或所有条件都已达成）
    public bool WasCompleted
    {
        // Checks the conditions against MainPlayer.Instance at call time.
        get { return CheckStatus(MainPlayer.Instance) == Quest.Status.Completed; }
    }

    public Quest.Status CheckStatus(MainPlayer player)
    {
        // A server-set Failed or Completed returns at once without checking any condition.
        if (status_ == Quest.Status.Failed || status_ == Quest.Status.Completed)
            return status_;
        foreach (Base condition in conditions_)
        {
            // Stops at the first unfinished condition. With no conditions the loop does nothing
            // and the quest reads as Completed.
            if (condition.CheckStatus(player) != Quest.Status.Completed)
                return Quest.Status.Unknown;
        }
        return Quest.Status.Completed;
    }

    public void SetFailed()
    {
        status_ = Quest.Status.Failed;
    }

    // 限时任务超时（服务器时间超过 timeout）
    public bool IsTimeout(uint serverTick)
    {
        // Only timed quests can time out, and a quest already failed does not time out again.
        return timeout_ != 0 && serverTick >= timeout_ && status_ != Quest.Status.Failed;
    }

    public List<Base.CompleteDescInfo> GetCompleteDesc()
    {
        QuestReference qr = Ref;
        List<Base.CompleteDescInfo> list = new List<Base.CompleteDescInfo>(conditions_.Count);
        // Without a quest table row the list is empty even when conditions exist.
        if (qr == null)
            return list;
        foreach (Base condition in conditions_)
        {
            list.Add(condition.GetCompleteDesc(qr));
        }
        return list;
    }

    public Base.CompleteDescInfo GetNextUnCompleteDesc()
    {
        foreach (Base.CompleteDescInfo info in GetCompleteDesc())
        {
            // Skips entries marked done and also those whose condition now checks as Completed for
            // the player.
            if (!info.Completed && info.Condition.CheckStatus(MainPlayer.Instance) != Quest.Status.Completed)
                return info;
        }
        // Gives null once every condition is done, or when the quest has no table row.
        return null;
    }

    public bool IsQuestNeedItem(int id)
    {
        foreach (Base condition in conditions_)
        {
            if (condition.IsQuestNeedItem(id))
                return true;
        }
        return false;
    }

    public bool IsItemQuestCompleteNeed(int itemId)
    {
        foreach (Base condition in conditions_)
        {
            if (condition.IsItemQuestCompleteNeed(itemId))
                return true;
        }
        return false;
    }

    public bool IsMapObjectCompleteNeed(int mapObjRefId)
    {
        foreach (Base condition in conditions_)
        {
            if (condition.IsMapObjectCompleteNeed(mapObjRefId))
                return true;
        }
        return false;
    }

    public bool OnPlayerPropertyChanged(Quest.PlayerProperty pp, bool onLogin)
    {
        bool changed = false;
        foreach (Base condition in conditions_)
        {
            // Uses |= rather than || so every condition is notified even after one has reported a
            // change.
            changed |= condition.OnPlayerPropertyChanged(questId_, pp, onLogin);
        }
        return changed;
    }

    /// <summary>
    /// questIndex is the quest's slot in the current list, passed unchanged to each condition's
    /// goto check request.
    /// </summary>
    public void SendCheckRequestGoto(int questIndex)
    {
        foreach (Base condition in conditions_)
        {
            condition.SendCheckRequestGoto(questIndex);
        }
    }

    public void OnServerNotifyQuestGotoCompleted()
    {
        foreach (Base condition in conditions_)
        {
            condition.OnServerNotifyQuestGotoCompleted();
        }
    }

    public void OnServerNotifyQuestMonsterKilled(int typeId)
    {
        foreach (Base condition in conditions_)
        {
            condition.OnServerNotifyQuestMonsterKilled(questId_, typeId);
        }
    }

    public void OnServerNotifyQuestMonsterKilledLevelRange(int level)
    {
        foreach (Base condition in conditions_)
        {
            condition.OnServerNotifyQuestMonsterKilledLevelRange(questId_, level);
        }
    }

    public void OnServerNotifyQuestItemUsed(int itemId)
    {
        foreach (Base condition in conditions_)
        {
            condition.OnServerNotifyQuestItemUsed(questId_, itemId);
        }
    }

    public void OnServerNotifyQuestMapobjTriggered(int mapObjRefId)
    {
        foreach (Base condition in conditions_)
        {
            condition.OnServerNotifyQuestMapobjTriggered(questId_, mapObjRefId);
        }
    }

    // 取消任务：条件进度作废
    public void QuestCancel()
    {
        // Only the status changes and the conditions are kept, but Failed now overrides them in
        // CheckStatus.
        status_ = Quest.Status.Failed;
    }

    // 按跟踪序号排序（任务面板的顺序）
    public int CompareTo(PlayerCurrentQuest other)
    {
        // A null other sorts after this quest.
        if (other == null) return -1;
        // A lower trace index comes first and equal ones fall back to quest id, so (2, 50) sorts
        // before (2, 70), which sorts before (3, 10).
        if (TraceIndex != other.TraceIndex) return TraceIndex < other.TraceIndex ? -1 : 1;
        return questId_.CompareTo(other.questId_);
    }

    // 任务表中的奖励（金钱、经验、物品）
    public static void GetAwardFromQuestReference(QuestReference qr, ItemList list, out int money, out int exp)
    {
        // qr must not be null. Items are appended to the caller's list without clearing it first.
        money = qr.AwardMoney;
        exp = qr.AwardExp;
        ItemConfig[] items = qr.AwardItem;
        if (items != null)
        {
            foreach (ItemConfig cfg in items)
            {
                // Entries with a non-positive item id or count are skipped.
                if (cfg.item_ref > 0 && cfg.count > 0)
                    list.Add(cfg.item_ref, cfg.count);
            }
        }
    }
}
