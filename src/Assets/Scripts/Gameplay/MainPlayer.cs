/*
 * Extends the local player with quest handling, bag-sort comparers, compensation records and mail
 * caching. Server quest packets arrive at ProtoProcessor_Quest.Execute, which reads the action,
 * error code and quest id and hands them to the matching OnServerNotify handler. Those handlers
 * update currentQuestList_ and completedQuestList_, show a prompt and then raise a quest event.
 * The Request methods check conditions on the client first and send a MsgPacket.Quest only if
 * every check passes. Mail packets go through ProtoProcessor_Mail.Execute, which fills the digest
 * cache (MailBoxCacheList) and the content cache (MailCacheList) and then fires the static mail
 * events.
 */
using System;
using System.Collections.Generic;

using static Proto;
using Engine;
using Engine.Utility;

/// <summary>
/// 玩家自身扩展功能
/// </summary>
partial class MainPlayer : ClientRole
{
    /// <summary>
    /// Handles the server's order to remove completed-quest records. A questId of zero or below
    /// clears every record. A positive id removes only that record and names it in the prompt.
    /// </summary>
    private void OnServerNotifyRemoveQuest(int questId)
    {
        if (questId <= 0)
        {
            // 清空所有完成任务记录
            completedQuestList_.Clear();
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.TASK_ALL_TASK_CLEAR), false, 0, maxlevelGift, 1.5f);
        }
        else
        {
            // 清理指定完成任务记录
            completedQuestList_.Remove(questId);
            // When the quest has no reference data, the prompt falls back to text built from the
            // numeric id instead of qr.Name.
            QuestReference qr = Global.quest_mgr.GetReference(questId);
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.TASK_THE_TASK_CLEARED), qr == null ? questId.ToString("(D)") : qr.Name), false, 0, maxlevelGift, 1.5f);
        }
        // The status-change event is raised in both branches, so listeners also see the event for
        // a full clear, with the non-positive id passed through.
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    /// <summary>
    /// The server marks a quest as already completed. The quest leaves the active list and its
    /// completion count goes up by one. Listeners get a submit event with result 0 and no NPC, just
    /// as for a normal hand-in.
    /// </summary>
    private void OnServerNotifySetQuestCompleted(int questId)
    {
        currentQuestList_.RemoveWithQuestId(questId);
        completedQuestList_.UpdateCompleteCount(questId, 1);
        GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.TASK_SET_COMPLETED_BY_BEFORE), questId.ToString()), false, 0, maxlevelGift, 1.5f);
        RaiseQuestEvent(OnQuestSubmitEvent, questId, 0, Common.INVALID_SN);
    }

    /// <summary>
    /// Applies the server tick to XYTime before the day-change event fires, so handlers that read
    /// the time see the new day.
    /// </summary>
    public void OnDayChanged(UInt32 serverTick)
    {
        XYTime.OnServerNotifyTime(serverTick);
        if (OnDayChangeEvent != null)
            OnDayChangeEvent.Invoke();
    }

    /// <summary>
    /// Applies the server's answer to a hand-in. Ok moves the quest from the active list to the
    /// completed count. QuestAlreayFail marks the active quest as failed. Every other result leaves
    /// both lists as they are and only shows a prompt and raises events.
    /// </summary>
    private void OnServerNotifyQuestSubmitToNpc(int npcSN, int questId, SubmitQuestResult sqr)
    {
        if (sqr == SubmitQuestResult.Ok)
        {
            completedQuestList_.UpdateCompleteCount(questId, 1);
            currentQuestList_.RemoveWithQuestId(questId);
        }
        else if (sqr == SubmitQuestResult.QuestAlreayFail)
        {
            currentQuestList_.QuestFail(questId);
        }

        // 客户端提示提交结果
        if (questId > 0)
        {
            // 弹提示
            var de = EnumDescribe<SubmitQuestResult>.Get(sqr);
            // The prompt is skipped when the result has no description entry, but the events below
            // still fire.
            if (de != null)
                GameMessgeUI.ShowPrompt(de.Name, false, 0, maxlevelGift, 1.5f);
        }

        // Passes both the submit event and the status-change event, together with the raw result
        // code cast to Int16 and the NPC serial.
        RaiseQuestEvent(OnQuestSubmitEvent, OnQuestStatusChangeEvent, questId, (Int16)sqr, npcSN);
    }

    /// <summary>
    /// 服务器通知任务导航完成
    /// </summary>
    /// <param name="questId"></param>
    private void OnServerNotifyQuestGotoCompleted(int questId)
    {
        // Lets the active-quest list record that the goto step is done, then tells listeners the
        // status changed.
        currentQuestList_.OnServerNotifyQuestGotoCompleted(questId);
        RaiseQuestEvent(OnQuestStatusChangeEvent, questId, 0, Common.INVALID_SN);
    }

    /// <summary>
    /// 服务器通知客户端任务问题
    /// </summary>
    /// <param name="ptr"></param>
    private void OnServerNotifyQuestQuestion(IntPtr ptr)
    {
        // Reads the question data straight from the native message pointer. The pointer is only
        // read here, during dispatch.
        var qi = new Quest.QuestionInfo(ptr);
        if (OnQuestQuestionEvent != null)
            OnQuestQuestionEvent(this, qi);
    }

#region 任务

    /// <summary>
    /// Asks the active-quest list, so a quest that has already been handed in and removed from that
    /// list is not found here.
    /// </summary>
    public bool IsQuestCompleted(int questId)
    {
        return currentQuestList_.IsQuestCompleted(questId);
    }

    public bool IsQuestFailed(int questId)
    {
        return currentQuestList_.IsQuestFailed(questId);
    }

    /// <summary>
    /// 取得一个任务是否已经被接受
    /// </summary>
    /// <param name="questId"></param>
    /// <returns></returns>
    public bool IsQuestAlreadyAccepted(int questId)
    {
        // True only while the quest is in the active list. A quest that has been submitted or
        // cancelled returns false.
        return currentQuestList_.Contains(questId);
    }

    /// <summary>
    /// 客户端请求任务提交
    /// </summary>
    /// <param name="npcSN"></param>
    /// <param name="questId"></param>
    public void RequestQuestSubmit(int npcSN, int questId)
    {
        // 再做自检查
        PlayerCurrentQuest pcq = GetCurrentQuest(questId);
        // Does nothing when the quest is not active, with no prompt and no packet.
        if (pcq == null)
        {
            return;
        }

        // The checks below run in sequence, and each failing one overwrites sqr, so the last
        // failure wins. For example, a quest that is both under-level and not finished reports
        // QuestNotComplete, not NoLevel.
        SubmitQuestResult sqr = SubmitQuestResult.Ok;
        // 现在可以做什么
        if (!CanActionNow_Quest())
            sqr = SubmitQuestResult.CanNotNow;

        // 等级达到
        if (instance_.Level < pcq.Ref.MinPlayerLevel)
            sqr = SubmitQuestResult.NoLevel;

        // 金币溢出
        if (Money > 400000000)
            sqr = SubmitQuestResult.MoneyOverflow;

        // 背包空间
        if (BagGetEmptyGrids() < pcq.AwardItemCount)
            sqr = SubmitQuestResult.BagFull;

        // 任务是否完成
        if (!pcq.WasCompleted)
            sqr = SubmitQuestResult.QuestNotComplete;

        // Any failure ends here with a prompt, and the server is never contacted.
        if (sqr != SubmitQuestResult.Ok)
        {
            // 提示不可以提交任务
            var de = EnumDescribe<SubmitQuestResult>.Get(sqr);
            // Assumes every SubmitQuestResult value has a description, since de is used without a
            // null check.
            GameMessgeUI.ShowPrompt(de.Name, false, 0, maxlevelGift, 1.5f);

            return;
        }

        // 请求服务器提交任务
        using (var msg = new MsgPacket.Quest(Proto.C2SQuest.Action.Submit))
        {
            // The NPC serial goes in the packet so the server can check the hand-in target. Cancel
            // packets only carry the quest id.
            msg.SetNpcSN(npcSN);
            msg.SetQuestId(questId);
            msg.Send();
        }
    }
    /// <summary>
    /// 客户端请求任务取消
    /// </summary>
    /// <param name="questId"></param>
    public bool RequestQuestCancel(int questId)
    {
        // 现在可以做什么
        if (!CanActionNow_Quest())
        {
            // A local refusal goes through the same handler as a server reply, so the cancel event
            // and its prompt fire without a packet being sent.
            OnServerNotifyQuestCancel(CancelQuestResult.CanNotNow, questId);
            var de = EnumDescribe<SubmitQuestResult>.Get(SubmitQuestResult.NpcNotExists);
            GameMessgeUI.ShowPrompt(de.Name, false, 0, maxlevelGift, 1.5f);

            return false;
        }

        // Quests with no reference data skip the NoCancel check and go on to the acceptance check.
        QuestReference questReference = Global.quest_mgr.GetReference(questId);
        if (questReference != null)
        {
            if (questReference.NoCancel)
            {
                // Shows the CanNotCancel prompt through the handler, then a second prompt from the
                // SubmitQuestResult description.
                OnServerNotifyQuestCancel(CancelQuestResult.CanNotCancel, questId);

                SubmitQuestResult sqr = SubmitQuestResult.NpcIsNotEndNpc;
                var de = EnumDescribe<SubmitQuestResult>.Get(sqr);
                GameMessgeUI.ShowPrompt(de.Name, false, 0, maxlevelGift, 1.5f);
                return false;
            }
        }

        // 任务是否已经被接受
        if (!IsQuestAlreadyAccepted(questId))
        {
            // Cancelling a quest that is not in the active list is refused on the client, and the
            // method returns false.
            OnServerNotifyQuestCancel(CancelQuestResult.QuestNotAccept, questId);
            var de = EnumDescribe<SubmitQuestResult>.Get(SubmitQuestResult.QuestNotAccept);
            GameMessgeUI.ShowPrompt(de.Name, false, 0, maxlevelGift, 1.5f);
            return false;
        }

        // 请求服务器取消任务
        using (var msg = new MsgPacket.Quest(Proto.C2SQuest.Action.Cancel))
        {
            msg.SetQuestId(questId);
            msg.Send();
        }
        // True only means the request was sent. The real result comes back later through
        // OnServerNotifyQuestCancel.
        return true;
    }

    #region 答题
    /// <summary>
    /// 经客户端请求任务答题
    /// </summary>
    /// <param name="npcSN"></param>
    public void RequestQuestAnswer(int npcSN, int questId, int questionId, int answerIndex)
    {
        // A dead player cannot answer, and no packet is sent.
        if (Instance.StateDead)
        {
            GameMessgeUI.ShowPrompt("您已经没有力气答题了。", false, 0, 40, 1.5f);
            return;
        }
        // 请求服务器答题
        using (var msg = new MsgPacket.Quest(Proto.C2SQuest.Action.QuestQuestion))
        {
            msg.SetNpcSN(npcSN);
            msg.SetQuestId(questId);
            // Sends the question id and the chosen answer index together with the NPC and quest
            // ids.
            msg.SetQuestion(questionId, answerIndex, 1);
            msg.Send();
        }
    }
    #endregion

    /// <summary>
    /// 服务器通知客户端任务取消结果
    /// </summary>
    /// <param name="cqr"></param>
    /// <param name="questId"></param>
    private void OnServerNotifyQuestCancel(CancelQuestResult cqr, int questId)
    {
        // Only an Ok result changes any state. Every other result only shows a prompt and raises
        // the cancel event.
        if (cqr == CancelQuestResult.Ok)
        {
            // The removed entry is given the chance to run its own cancel cleanup. A null result
            // means the quest was not active.
            PlayerCurrentQuest pcq = CurrentQuestList_Remove(questId);
            if (pcq != null)
                pcq.QuestCancel();

            QuestReference reference = Global.quest_mgr.GetReference(questId);
            if (reference != null)
            {
                // Holiday quests that can be accepted only once, and daily quests, count a cancel
                // as one completion. This uses up the attempt.
                if (reference.HolidayType == (int)Quest.HolidayQuestType.QUEST_HOLIDAY_JUST_CAN_ACCEPTED_ONECE || reference.TaskType == (int)Quest.TaskType.TASK_TYPE_DAILY)
                    completedQuestList_.UpdateCompleteCount(reference, 1);
                else switch (reference.CleanType)
                    {
                        // With no clean check, a cancel also counts as one completion.
                        case (int)Quest.CleanType.QUEST_CLEAN_NO_CHECK:
                            completedQuestList_.UpdateCompleteCount(reference, 1);
                            break;
                        // Raises the completion count to the full repeat limit. For example,
                        // RepeatCount 3 with 1 completion adds 2, which blocks further repeats. If
                        // the count is already at or above the limit, nothing is added.
                        case (int)Quest.CleanType.QUEST_CLEAN_OVERLOP_AND_ADD_COUNT:
                            int _cnt = reference.RepeatCount;
                            int _compete_cnt = GetQuestCompleteCount(reference);
                            if (_cnt > _compete_cnt)
                                completedQuestList_.UpdateCompleteCount(reference, _cnt - _compete_cnt);
                            // Any other clean type leaves the completion count unchanged, so the
                            // quest can be taken again.
                            break;
                    }
            }
        }

        // Prompts are shown only for positive quest ids. The event below fires for any id.
        if (questId > 0)
        {
            // 弹提示
            var de = EnumDescribe<CancelQuestResult>.Get(cqr);
            if (de != null)
                GameMessgeUI.ShowPrompt(de.Name, false, 0, maxlevelGift, 1.5f);
        }

        // ServerResult in the event holds the cancel result cast to Int16, so listeners can tell
        // local refusals from server results.
        RaiseQuestEvent(OnQuestCancelEvent, questId, (Int16)cqr, Common.INVALID_SN);
    }

    /// <summary>
    /// Stops at the first active quest that needs the item. Returns false when the active list is
    /// empty.
    /// </summary>
    public bool IsCurrentQuestNeedItem(int id)
    {
        foreach (PlayerCurrentQuest pcq in currentQuestList_)
        {
            if (pcq.IsQuestNeedItem(id))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Stops at the first active quest whose completion condition uses this map object reference
    /// id.
    /// </summary>
    public bool IsMapObject_InCurrentQuestCompleteCondition(int mapObjRefId)
    {
        foreach (PlayerCurrentQuest pcq in currentQuestList_)
        {
            if (pcq.IsMapObjectCompleteNeed(mapObjRefId))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 服务器跟踪一个任务进度
    /// </summary>
    /// <param name="questId"></param>
    /// <param name="TraceIndex"></param>
    public void RequestQuestTrace(int questId,int TraceIndex)
    {
        // Sends the quest id and trace index. The server reply with the QuestTrace action is
        // ignored by ProtoProcessor_Quest.
        LOG.Debug("RequestQuestTrace");

        // 请求服务器跟踪任务
        using (var msg = new MsgPacket.Quest(Proto.C2SQuest.Action.QuestTrace))
        {
            msg.SetQuestId(questId);
            msg.SetParam1(TraceIndex);
            msg.Send();

            LOG.Debug("End REquestQuestTrace");
        }
    }

#endregion

    #region 任务中物品操作
    /// <summary>
    /// Adds an entry to container for each award with the item function id that passes pred. It
    /// uses p1 as the item id and always a count of 1. A null cfgList adds nothing.
    /// </summary>
    private static void AddConditionAward(int questId, IEnumerable<AwardCfg> cfgList, Predicate<AwardCfg> pred, QuestAwardList container)
    {
        if (cfgList == null) return;
        foreach (AwardCfg award in cfgList)
        {
            if (award.FuncID == (int)ItemAward.FIFO.ITEM_FUNC && pred(award))
            {
                container.Add(questId, award.p1, 1);
            }
        }
    }

    /// <summary>
    /// 查看是否存在某个节日用时，要发放的奖品
    /// </summary>
    /// <param name="holidayType"></param>
    /// <returns></returns>
    public QuestAwardList GetIBAcquireQuestAward(int holidayType)
    {
        // Reads the quest list from MainPlayer.Instance, not from this object.
        MainPlayer main = MainPlayer.Instance;
        // Returns null, not an empty list, both when there are no active quests and when no quest
        // matches.
        if (main.currentQuestList_.Count == 0) return null;

        QuestAwardList list = null;
        // Collects the award items of every active quest with the given holiday type, keeping each
        // entry's own count. The result list is created only when the first match is found.
        foreach (PlayerCurrentQuest pcq in main.currentQuestList_)
        {
            QuestReference qRef = pcq.Ref;
            if (qRef.HolidayType == holidayType && pcq.AwardItems != null)
                foreach (ItemList.Entry entry in pcq.AwardItems)
                {
                    if (list == null) list = new QuestAwardList();
                    list.Add(pcq.questId_, entry.ItemId, entry.Count);
                }
        }
        return list;
    }
    #endregion

    /// <summary>
    /// 取得当前所有任务的状态
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, Quest.Status> GetCurrentQuestStatus()
    {
        // Returns null, not an empty dictionary, when there are no active quests.
        if (currentQuestList_.Count == 0) return null;

        Dictionary<int, Quest.Status> statusList = new Dictionary<int, Quest.Status>(currentQuestList_.Count);
        foreach (PlayerCurrentQuest pcq in currentQuestList_)
        {
            // Each status is worked out again at call time from this player's state. Nothing is
            // cached.
            Quest.Status status = pcq.CheckStatus(this);
            // Dictionary.Add throws on a repeated key, so the code relies on quest ids being
            // unique in the active list.
            statusList.Add(pcq.QuestId, status);
        }
        return statusList;
    }

    /// <summary>
    /// Event data for the quest events. ServerResult holds the result enum as an int, and NpcSN is
    /// Common.INVALID_SN when no NPC is involved.
    /// </summary>
    public class QuestEventArgs : EventArgs
    {
        public readonly int NpcSN;
        public readonly int QuestId;
        public readonly int ServerResult;
        public QuestEventArgs(int questId, int serverResult, int npcSN)
        {
            QuestId = questId;
            ServerResult = serverResult;
            NpcSN = npcSN;
        }
    }

    /// <summary>
    /// Orders items by remaining time, shortest first. On a tie, bound items come before unbound
    /// ones. For example, items with 10 and 30 left sort 10 first, and two items with 10 left put
    /// the bound one first.
    /// </summary>
    private class IndexAndItemComparer_ByExpire : System.Collections.Generic.IComparer<IndexAndItem>
    {
        public int Compare(IndexAndItem x, IndexAndItem y)
        {
            UInt32 xt = x.Item.TimeLeft();
            UInt32 yt = y.Item.TimeLeft();
            if (xt < yt)
                return -1;
            if (xt > yt)
                return 1;

            bool xb = x.Item.IsBinded();
            bool yb = y.Item.IsBinded();
            if (xb == yb)
                return 0;
            
            if (xb) return -1;
            else return 1;
        }
    }
        
    /// <summary>
    /// 背包中的一个物品
    /// </summary>
    private struct IndexAndItem
    {
        /// <summary>
        /// Position of the item in the bag, kept so a sorted order can be mapped back to slots.
        /// </summary>
        public readonly int IndexOfBag;
        public readonly ClientItem Item;
        public IndexAndItem(int indexOfBag, ClientItem ci)
        {
            IndexOfBag = indexOfBag;
            Item = ci;
        }
    }

    /// <summary>
    /// 整理背包时，物品排序比较器
    /// </summary>
    private class CollationComparer : IComparer<IndexAndItem>
    {
        /// <summary>
        /// Sorts for bag tidying. Main type ascending, then quality, sub type, subtype, level,
        /// stars and item ID, all descending. A null item sorts after a non-null one.
        /// </summary>
        public int Compare(IndexAndItem item1, IndexAndItem item2)
        {
            ClientItem x = item1.Item;
            ClientItem y = item2.Item;
            // A null item is checked before any field is read, so empty slots never reach
            // reference access.
            if (x == null) return 1;
            if (y == null) return -1;
            ItemReference xr = x.reference;
            ItemReference yr = y.reference;

            //按主类型从小到大排
            if (xr.IK1 < yr.IK1) return -1;
            else if (xr.IK1 > yr.IK1) return 1;

            //按品质从高到低排
            if (x.quality > y.quality) return -1;
            else if (x.quality < y.quality) return 1;

            //按副类型从大到小排
            if (xr.IK2 > yr.IK2) return -1;
            else if (xr.IK2 < yr.IK2) return 1;

            //按子类型从大到小排
            if (xr.IK3 > yr.IK3) return -1;
            else if (xr.IK3 < yr.IK3) return 1;

            //按等级从高到低排
            if (xr.level > yr.level) return -1;
            else if (xr.level < yr.level) return 1;

            //按星级从高到低排
            if (x.stars > y.stars) return -1;
            else if (x.stars < y.stars) return 1;

            //按物品从大到小排
            return xr.ID > yr.ID ? -1 : (xr.ID < yr.ID ? 1 : 0);
        }
    }

    #region 补偿
    /// <summary>
    /// 补偿信息结构
    /// </summary>
    public class CompensateData
    {
        /// <summary>
        /// Used as the lookup key by CompensateCacheList.Get and Remove.
        /// </summary>
        public readonly string id;
        public readonly string comment;
        public readonly long expire_time;   //补偿过期时间
        public readonly int money;
        public readonly int amount;

        public readonly System.Collections.Generic.List<int> item_ref_list = new System.Collections.Generic.List<int>();
        public readonly System.Collections.Generic.List<int> item_cnt_list = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Builds the record from a native message pointer. The item reference and item count lists
        /// are each filled from their own size field.
        /// </summary>
        public CompensateData(IntPtr p)
        {
            id = Proto.Compensate.get_id(p);
            comment = Proto.Compensate.get_comment(p);
            expire_time = Proto.Compensate.get_expire_time(p);
            money = Proto.Compensate.get_money(p);
            amount = Proto.Compensate.get_amount(p);

            UnityEngine.Debug.Log("MainPlayer.CompensateData.CompensateData item_ref_size=" + Proto.Compensate.item_ref_size(p));
            // item_ref_size is called again on each loop pass, so the native size is read on every
            // pass.
            for (int i = 0; i < Proto.Compensate.item_ref_size(p); i++)
                item_ref_list.Add(Proto.Compensate.get_item_ref(p, i));
            UnityEngine.Debug.Log("MainPlayer.CompensateData.CompensateData item_cnt_size=" + Proto.Compensate.item_cnt_size(p));
            for (int i = 0; i < Proto.Compensate.item_cnt_size(p); i++)
                item_cnt_list.Add(Proto.Compensate.get_item_cnt(p, i));
        }

        /// <summary>
        /// Builds the record from plain values. Both item lists get the values 0 through 4, five
        /// entries each.
        /// </summary>
        public CompensateData(string id, string comment, long expire_time, int money, int amount)
        {
            this.id = id;
            this.comment = comment;
            this.expire_time = expire_time;
            this.money = money;
            this.amount = amount;

            for (int i = 0; i < 5; i++)
            {
                item_ref_list.Add(i);
                item_cnt_list.Add(i);
            }
        }
    }

    /// <summary>
    /// Ordered list of compensation records. Lookups go through the string id.
    /// </summary>
    public class CompensateCacheList
    {
        private readonly System.Collections.Generic.List<CompensateData> compensateCache_ = new System.Collections.Generic.List<CompensateData>();
        public CompensateCacheList()
        { }

        /// <summary>
        /// 补偿列表大小
        /// </summary>
        public int Count { get { return compensateCache_.Count; } }

        public void Clear()
        {
            compensateCache_.Clear();
        }

        /// <summary>
        /// 添加一项cache
        /// </summary>
        /// <param name="item"></param>
        public void Add(CompensateData item)
        {
            compensateCache_.Add(item);
        }

        /// <summary>
        /// 删除一个cache
        /// </summary>
        /// <param name="id"></param>
        public void Remove(string id)
        {
            // Compares each id with ==, which for strings compares content.
            for (int i = 0; i < compensateCache_.Count; i++)
            {
                CompensateData item = compensateCache_[i];
                if (item.id == id)
                    compensateCache_.RemoveAt(i);
            }
        }

        /// <summary>
        /// 获取一项cache
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CompensateData Get(string id)
        {
            // Returns the first record whose id matches, or null when none does.
            for (int i = 0; i < compensateCache_.Count; i++)
            {
                CompensateData item = compensateCache_[i];
                if (item.id == id)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Uses the List indexer, so an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CompensateData GetByIndex(int index)
        {
            return compensateCache_[index];
        }
    }

    /// <summary>
    /// 收到邮件通知
    /// </summary>
    public delegate void MailReceiveResultEventHandler();

    /// <summary>
    /// 新邮件来信通知
    /// </summary>
    public delegate void MailReceiveHavenoReadHandler(int number);

    /// <summary>
    /// 邮件总数结果通知事件
    /// </summary>
    public delegate void MailCountResultEventHandler(Mail.ErrorCode ec, int total, int readed);

    /// <summary>
    /// 邮件摘要列表结果通知事件
    /// </summary>
    public delegate void MailDigestListResultEventHandler(Mail.ErrorCode ec, int total);

    /// <summary>
    /// 客户端请求读取邮件时服务器返回邮件内容的事件，
    /// </summary>
    /// <param name="ec">操作是否成功？</param>
    /// <param name="mailSN">序列号</param>
    /// <param name="text">正文</param>
    /// <param name="attach">附件</param>
    public delegate void MailContentResultEventHandler(Mail.ErrorCode ec, long mailSN, string text, Mail.AttachmentList_S2C attach);

    /// <summary>
    /// Result of a mail delete. dropCount is the number of mail serials the server returned.
    /// </summary>
    public delegate void MailDropResultEventHandler(Mail.ErrorCode ec, int dropCount);

    /// <summary>
    /// Result of taking attachments. The dispatcher always passes 0 as mailSN.
    /// </summary>
    public delegate void MailTakeAttachResultEventHandler(Mail.ErrorCode ec, long mailSN);

    public static class ProtoProcessor_Mail
    {
        /// <summary>
        /// Returns the first mail serial in the message, or 0 when the message carries none.
        /// </summary>
        private static long GetMailSN(IntPtr msg)
        {
            if (Proto.Mail.mail_sn_size(msg) < 1)
                return 0;
            return Proto.Mail.get_mail_sn(msg, 0);
        }

        /// <summary>
        /// Dispatches one mail packet by action. Each branch updates the caches before raising its
        /// event, so handlers read the new data. It does nothing when there is no local player.
        /// </summary>
        public static void Execute(IntPtr msg)
        {
            MainPlayer player = MainPlayer.Instance;
            if (player == null) return;

            Proto.Mail.Action action = (Proto.Mail.Action)Proto.Mail.get_action(msg);
            Mail.ErrorCode ec = (Mail.ErrorCode)Proto.Mail.get_error(msg);
            switch (action)
            {
                case Proto.Mail.Action.Count:
                    {
                        // The count reply only passes the totals to listeners and leaves the
                        // caches unchanged.
                        int total = Proto.Mail.get_mail_count(msg);
                        int readed = Proto.Mail.get_readed_count(msg);
                        // 事件
                        if (MailCountResultEvent != null)
                            MailCountResultEvent(ec, total, readed);

                        break;
                    }
                case Proto.Mail.Action.DigestList:
                    {
                        int total = 0;
                        // The digest cache is cleared before the error check. A failed reply
                        // therefore leaves it empty and reports a total of 0.
                        instance_.mailBoxCache_.Clear();
                        if (ec == Mail.ErrorCode.Ok)
                        {
                            total = Proto.Mail.get_mail_count(msg);
                            int dlSize = Proto.Mail.digest_size(msg);
                            if (dlSize > 0)
                            {
                                Mail.Digest mailInfo = null;
                                for (int i = 0; i < dlSize; i++)
                                {
                                    IntPtr pDigest = Proto.Mail.get_digest(msg, i);
                                    mailInfo = new Mail.Digest(pDigest);
                                    // Digests are stored by serial, and a repeated serial
                                    // overwrites the earlier digest.
                                    instance_.mailBoxCache_.Add(mailInfo.SN, mailInfo);
                                }
                            }
                        }
                        // 事件
                        if (MailDigestListResultEvent != null)
                            MailDigestListResultEvent(ec, total);

                        break;
                    }
                case Proto.Mail.Action.Content:
                    {
                        if (ec == Mail.ErrorCode.Ok)
                        {
                            long mailSN = GetMailSN(msg);

                            string mailcontent = Proto.Mail.get_content(msg);
                            //成功时把邮件存入cache
                            Mail.AttachmentList_S2C attach = null;
                            // Attach stays null when the mail has no items. Items that
                            // ClientItem.Create cannot build are dropped, so the list can be
                            // shorter than count.
                            int count = Proto.Mail.item_size(msg);
                            if (count > 0)
                            {
                                System.Collections.Generic.List<ClientItem> attachs
                                    = new System.Collections.Generic.List<ClientItem>(count);
                                for (int i = 0; i < count; i++)
                                {
                                    ClientItem clientItem = ClientItem.Create(Proto.Mail.get_item(msg, i));
                                    if (clientItem != null)
                                        attachs.Add(clientItem);
                                }
                                attach = new Mail.AttachmentList_S2C(attachs);
                            }
                            MailCacheItem content = new MailCacheItem(mailcontent, attach);
                            // The text and attachments are cached by serial, and a later read of
                            // the same mail overwrites the entry.
                            instance_.MailCache.Add(mailSN, content);

                            // 事件
                            if (MailContentResultEvent != null)
                                MailContentResultEvent(ec, mailSN, mailcontent, attach);
                        }
                        else
                        {
                            // On failure, listeners get serial 0 and null text and attachments.
                            // Nothing is cached.
                            if (MailContentResultEvent != null)
                                MailContentResultEvent(ec, 0, null, null);
                        }
                        break;
                    }
                case Proto.Mail.Action.Drop:
                    {
                        if (ec == Mail.ErrorCode.Ok)
                        {
                            int cnt = Proto.Mail.mail_sn_size(msg);
                            for (int i = 0; i < cnt; i++)
                            {
                                // Each deleted serial is removed from both the digest cache and
                                // the content cache so the two stay in step.
                                instance_.mailBoxCache.Remove(Proto.Mail.get_mail_sn(msg, i));
                                instance_.MailCache.Remove(Proto.Mail.get_mail_sn(msg, i));
                            }
                            // The delete event fires only when at least one serial came back. An
                            // Ok reply with no serials raises nothing.
                            if (cnt > 0)
                            {
                                LOG.Trace(ErrorCodes.GetText(ErrorCodes.MAIL_DELETE_OK));
                                // 事件
                                if (MailDropResultEvent != null)
                                    MailDropResultEvent(ec, cnt);
                            }
                        }
                        else
                        {
                            GameMessgeUI.ShowPrompt(Mail.ErrorCodeToString.Execute(ec), false, 0, 40, 1.5f);
                        }
                        break;
                    }
                case Proto.Mail.Action.TakeAttachment:
                    {
                        if (ec == Mail.ErrorCode.Ok)
                        {
                            int cnt = Proto.Mail.mail_sn_size(msg);
                            for (int i = 0; i < cnt; i++)
                            {
                                long msn = Proto.Mail.get_mail_sn(msg, i);
                                // The digest is marked read and its attachment flag cleared. The
                                // cached content keeps its text but drops its attachments.
                                MainPlayer.Instance.mailBoxCache.ClearAttack(msn); //mailinfo改变，需要重发
                                MainPlayer.Instance.MailCache.TakeAttach(msn);
                            }
                            LOG.Trace(ErrorCodes.GetText(ErrorCodes.MAIL_ATTACK_GOT_SUCCESS));
                            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.MAIL_ATTACK_GOT_SUCCESS)), false, 0, 40, 1.5f);
                        }
                        else
                        {
                            LOG.Trace(ErrorCodes.GetText(ErrorCodes.MAIL_ATTACK_GET_FAILED));
                            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.MAIL_ATTACK_GET_FAILED) + ": {0}", Mail.ErrorCodeToString.Execute(ec)), false, 0, 40, 1.5f);
                        }
                        // Fires for success and failure alike, always with serial 0. Handlers must
                        // use ec and cannot tell which mail it was.
                        if (MailTakeAttachResultEvent != null)
                            MailTakeAttachResultEvent(ec, 0);
                        break;
                    }
                case Proto.Mail.Action.HasUnread:
                    {
                        string sendName = Proto.Mail.get_sender_name(msg);
                        int count = Proto.Mail.get_mail_count(msg);
                        LOG.Debug(" sender = {0} --- Mail count = {1}", sendName, count);
                        // Keeps the previous unread count so the code can check below whether it
                        // grew.
                        int preCount = MainPlayer.Instance.mail_unreadcount;
                        // A count of -1 means the notice carries no total, so the unread count
                        // goes up by one per notice instead of being replaced.
                        if (count == -1)// 为兼容以前只有ASCII字符编码的邮件通知
                        {
                            if (string.IsNullOrEmpty(sendName))
                            {
                                GameMessgeUI.ShowPrompt(ErrorCodes.MAIL_HAVE_NOT_READ_MAIL, false, 0, 40, 1.5f);
                            }
                            else
                            {
                                GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.MAIL_WHO_SEND_MAIL_TO_YOU), sendName), false, 0, 40, 1.5f);
                            }
                            MainPlayer.Instance.mail_unreadcount++;// 邮件中没有设置未读总数。需要累加旧总数
                        }
                        else
                        {
                            MainPlayer.Instance.mail_unreadcount = count;
                        }
                        // Growth means some mail is not in the digest list yet, so the flag is set
                        // to request it again. For example, 2 unread and a -1 notice gives 3,
                        // which is more than 2, so the flag is set. A total equal to or below the
                        // old count leaves the flag unchanged.
                        if (MainPlayer.Instance.mail_unreadcount > preCount)// 新邮箱收到邮件，邮箱列表中没有的邮件。
                        {
                            MainPlayer.Instance.isRequestedDglist = true;
                        }
                        // Both events fire for every notice, even when the count did not change.
                        if (MailReceiveResultEvent != null)
                            MailReceiveResultEvent();
                        if (MailHavenoReadMailEvent != null)
                            MailHavenoReadMailEvent(MainPlayer.Instance.mail_unreadcount);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// 邮箱摘要缓存集合
    /// </summary>
    public class MailBoxCacheList
    {
        /// <summary>
        /// Digest per mail serial. This instance's own dictionary, unlike the content cache below.
        /// </summary>
        private readonly Dictionary<long, Mail.Digest> mailBoxCache_ = new Dictionary<long, Mail.Digest>();
        public MailBoxCacheList()
        { }

        public void Add(long mailSN, Mail.Digest item)
        {
            // The indexer either adds the entry or replaces the one already under that serial.
            mailBoxCache_[mailSN] = item;
        }
        public bool Get(long mailSN, out Mail.Digest item)
        {
            return mailBoxCache_.TryGetValue(mailSN, out item);
        }
        /// <summary>
        /// Returns a new list in dictionary enumeration order, so changing it does not affect the
        /// cache.
        /// </summary>
        public System.Collections.Generic.List<Mail.Digest> GetMailList()
        {
            System.Collections.Generic.List<Mail.Digest> list = new System.Collections.Generic.List<Mail.Digest>();
            if (mailBoxCache_ != null)
            {
                foreach (long cmailSN in mailBoxCache_.Keys)
                {
                    list.Add(mailBoxCache_[cmailSN]);
                }
            }
            return list;
        }
        public void Clear()
        {
            mailBoxCache_.Clear();
        }
        /// <summary>
        /// Keys are collected first and removed afterwards, because a Dictionary cannot be changed
        /// while its keys are being enumerated.
        /// </summary>
        public void Remove(Predicate<long> pred)
        {
            List<long> trash = new List<long>(mailBoxCache_.Count);
            foreach (long sn in mailBoxCache_.Keys)
            {
                if (pred(sn))
                    trash.Add(sn);
            }
            foreach (long sn in trash)
                mailBoxCache_.Remove(sn);
        }
        public void Remove(long mailSN)
        {
            mailBoxCache_.Remove(mailSN);
        }

        //标记为已读
        public void SetReadFlag(long mailSn)
        {
            // Only the matching key is touched, and null digests are skipped. An unknown serial
            // does nothing.
            if (mailBoxCache_ != null)
            {
                foreach (long cmailSN in mailBoxCache_.Keys)
                {
                    if (cmailSN == mailSn && mailBoxCache_[cmailSN] != null)
                    {
                        mailBoxCache_[cmailSN].Readed = true;
                    }
                }
            }
        }
        //提取附件
        public void ClearAttack(long mailSn)
        {
            // Marks the matching digest read and clears its attachment. An unknown serial does
            // nothing. Unlike SetReadFlag, there is no null check on the digest.
            foreach (long mailSN in mailBoxCache_.Keys)
            {
                if (mailSN == mailSn)
                {
                    mailBoxCache_[mailSN].Readed = true;
                    mailBoxCache_[mailSN].ClearAttach();
                }
            }
        }
    }

    /// <summary>
    /// Cached mail body with its attachments. Attach is null when the mail has none.
    /// </summary>
    public struct MailCacheItem
    {
        public readonly string Text;
        public readonly Mail.AttachmentList_S2C Attach;
        public MailCacheItem(string text, Mail.AttachmentList_S2C attach)
        {
            Text = text;
            Attach = attach;
        }
        /// <summary>
        /// The default value, with null text and null attachments.
        /// </summary>
        public static readonly MailCacheItem Empty = new MailCacheItem();
    }

    /// <summary>
    /// 邮件缓存集合
    /// </summary>
    public class MailCacheList
    {
        public MailCacheList()
        { }

        /// <summary>
        /// Static, so every MailCacheList instance shares one dictionary. Clear or Remove on any
        /// instance affects them all.
        /// </summary>
        private static Dictionary<long, MailCacheItem> cache_ = new Dictionary<long, MailCacheItem>();

        public void Add(long mailSN, MailCacheItem item)
        {
            // The indexer either adds the entry or replaces the one already under that serial.
            cache_[mailSN] = item;
        }
        public bool Get(long mailSN, out MailCacheItem item)
        {
            return cache_.TryGetValue(mailSN, out item);
        }
        public void Clear()
        {
            cache_.Clear();
        }
        /// <summary>
        /// Keys are collected before removal for the same reason as in MailBoxCacheList.Remove.
        /// </summary>
        public void Remove(Predicate<long> pred)
        {
            List<long> trash = new List<long>(cache_.Count);
            foreach (long sn in cache_.Keys)
            {
                if (pred(sn))
                    trash.Add(sn);
            }
            foreach (long sn in trash)
                cache_.Remove(sn);
        }
        public void Remove(long mailSN)
        {
            cache_.Remove(mailSN);
        }
        /// <summary>
        /// Fields are readonly, so the entry is replaced with a copy that keeps the text and has no
        /// attachments. Serials that are not cached are ignored.
        /// </summary>
        public void TakeAttach(long mailSN)
        {
            MailCacheItem item;
            if (cache_.TryGetValue(mailSN, out item))
            {
                cache_[mailSN] = new MailCacheItem(item.Text, null);
            }
        }
    }

    /// <summary>
    /// 请求信息比较器
    /// </summary>
    private class RequestInfoComparer : IComparer<GroupRequestData>
    {
        /// <summary>
        /// No state is held, so one comparer instance can be reused.
        /// </summary>
        public RequestInfoComparer()
        { }
        /// <summary>
        /// Sorts newest request first, by descending RequestTime. Null entries go last.
        /// </summary>
        public int Compare(GroupRequestData x, GroupRequestData y)
        {
            if (x == null)
                return 1;
            if (y == null)
                return -1;

            if (x.RequestTime < y.RequestTime)
                return 1;
            else if (x.RequestTime > y.RequestTime)
                return -1;
            return 0;
        }
    }
    /// <summary>
    /// Signature for compensation responses, which carry only the record id.
    /// </summary>
    public delegate void ResponseCompensateResultEventHandler(string id);
    #endregion

    /// <summary>
    /// 任务协议处理
    /// </summary>
    public static class ProtoProcessor_Quest
    {
        /// <summary>
        /// Reads the action, error and quest id once, then sends each action to its player handler.
        /// It does nothing when there is no local player.
        /// </summary>
        public static void Execute(IntPtr msg)
        {
            MainPlayer player = MainPlayer.Instance;
            if (player == null) return;

            Proto.C2SQuest.Action action = (Proto.C2SQuest.Action)Proto.C2SQuest.get_action(msg);
            int error = Proto.C2SQuest.get_error(msg);
            int questId = Proto.C2SQuest.get_quest_id(msg);
            switch (action)
            {
                case Proto.C2SQuest.Action.Accept:
                    {
                        // The player's quest data is parsed only when error is 0, so the accept
                        // handler gets null on any failure.
                        PlayerCurrentQuest pcq = error == 0 ? PlayerCurrentQuest.Create(player, Proto.C2SQuest.get_pcq(msg)) : null;
                        player.OnServerNotifyQuestAccept(Proto.C2SQuest.get_npc_sn(msg), questId, Proto.C2SQuest.get_param1(msg), (AcceptQuestResult)error, pcq);
                        break;
                    }
                case Proto.C2SQuest.Action.Change:
                    // Every change reply carries a full quest record, and it is always parsed.
                    player.OnServerNotifyQuestChange(PlayerCurrentQuest.Create(player, Proto.C2SQuest.get_pcq(msg)));
                    break;
                case Proto.C2SQuest.Action.Cancel:
                    // The raw error is passed on as a CancelQuestResult. Ok makes the handler
                    // remove the quest and update completion counts.
                    player.OnServerNotifyQuestCancel((CancelQuestResult)error, questId);
                    break;
                case Proto.C2SQuest.Action.Submit:
                    // The raw error is passed on as a SubmitQuestResult, together with the NPC
                    // serial from the packet.
                    player.OnServerNotifyQuestSubmitToNpc(Proto.C2SQuest.get_npc_sn(msg), questId, (SubmitQuestResult)error);
                    break;
                case Proto.C2SQuest.Action.QuestQuestion:
                    // The handler reads the question data from this same message pointer.
                    player.OnServerNotifyQuestQuestion(msg);
                    break;
                case Proto.C2SQuest.Action.GotoCompleted:
                    player.OnServerNotifyQuestGotoCompleted(questId);
                    break;
                case Proto.C2SQuest.Action.MonsterKilled:
                    player.OnServerNotifyQuestMonsterKilled(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.MonsterKilledLevelRange:
                    player.OnServerNotifyQuestMonsterKilledLevelRange(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.ItemUsed:
                    player.OnServerNotifyQuestItemUsed(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.MapobjTriggered:
                    player.OnServerNotifyQuestMapobjTriggered(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.QuestFailed:
                    // For this action, param1 carries the failure reason, not a count.
                    player.OnServerNotifyQuestFailed(questId, (QuestFailReason)Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.RemoveQuest:
                    player.OnServerNotifyRemoveQuest(questId);
                    break;
                case Proto.C2SQuest.Action.QuestSetCompleted:
                    player.OnServerNotifySetQuestCompleted(questId);
                    break;
                case Proto.C2SQuest.Action.Ai:
                    player.OnServerNotifyQuestAI(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.DoActioin:
                    player.OnServerNotifyQuestAction(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.KillPlayer:
                    player.OnServerNotifyQuestKillPlayer(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                // Trace replies are accepted and ignored on purpose.
                case Proto.C2SQuest.Action.QuestTrace:
                    break;
                case Proto.C2SQuest.Action.DungeonFinished:
                    player.OnServerNotifyQuestDungeonFinished(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                case Proto.C2SQuest.Action.JoinActivity:
                    player.OnServerNotifyJoinActivity(questId, Proto.C2SQuest.get_param1(msg));
                    break;
                default:
                    // Any action not listed above goes to a general handler with the action itself
                    // and both params.
                    player.OnServerNotifyQuestAction(questId, action, Proto.C2SQuest.get_param1(msg), Proto.C2SQuest.get_param2(msg));
                    break;
            }
        }
    }
}
