/*
 * Builds derived quest indexes each time the quest table loads. These are a daily and holiday
 * quest ID list, a sorted, duplicate-free set of the NPC IDs involved, a holiday list, a
 * group-quest list, arrays keyed by mutex value, and publish lists keyed by quest group. The NPC
 * set and the daily, holiday and holiday-only lists are static, so every instance shares them. The
 * static constructor creates them and subscribes to the server time notification. OnAfterReload
 * rebuilds every index by walking Global.quest_mgr, so it only makes sense after that manager's
 * container is loaded. The group-quest queries then combine those indexes with the live MainPlayer
 * state.
 */
using System;
using System.Collections.Generic;

// 任务数据
class QuestReferenceManager : ReferenceManager<QuestReference>
{
    // 玩家的npc相关的列表
    private static readonly NpcList_DaliyAndHoliday npcList_DaliyAndHoliday_;
    // 主界面的日常和节日的任务列表
    private static readonly List<int> questList_DaliyAndHoliday_;
    // 节日任务列表
    private static readonly List<QuestReference> questList_Holiday_;

    // 互斥
    private readonly Dictionary<int, short[]> groupByMutex_ = new Dictionary<int, short[]>();

    // 帮派任务组
    private readonly List<QuestReference> questList_Group_ = new List<QuestReference>();

    // 发布任务
    private readonly PublishQuestList publishQuestList_ = new PublishQuestList();

    /// <summary>
    /// This runs once for the type, and the time subscription it makes stays for the life of the
    /// program.
    /// </summary>
    static QuestReferenceManager()
    {
        // 100 is only the starting capacity; the list grows as needed.
        npcList_DaliyAndHoliday_ = new NpcList_DaliyAndHoliday(100);
        questList_DaliyAndHoliday_ = new List<int>();
        questList_Holiday_ = new List<QuestReference>();

        XYTime.OnEventServerNotifyTime += XYTime_OnEventServerNotifyTime;
    }

    // GetPublishQuestList是发布任务的获取
    public System.Collections.Generic.IEnumerable<QuestReference> GetPublishQuestList(int type)
    {
        return publishQuestList_.GetList(type);
    }

    /// <summary>
    ///  玩家关联的日常和节日任务的id列表
    /// </summary>
    public IEnumerable<int> QuestList_DaliyAndHoliday
    { get{ return questList_DaliyAndHoliday_;}}
 
    private static void XYTime_OnEventServerNotifyTime(uint obj)
    {
       foreach (var v in npcList_DaliyAndHoliday_)
       {
           var npcrole = ClientRole.FindWithRefId(v);
           if (npcrole != null) //*包括怪*
           {
           }
       }
    }
    
    protected void OnAfterReload()
    {
        // Every derived index is emptied first, so a reload leaves no entries from the previous
        // table.
        NpcQuestList.Clear();

        npcList_DaliyAndHoliday_.Clear();

        questList_DaliyAndHoliday_.Clear();

        questList_Holiday_.Clear();
        questList_Group_.Clear();
        publishQuestList_.Clear();

        var mutexDict = new Dictionary<int, List<short>>();
        // This walks Global.quest_mgr, not necessarily this instance.
        Global.quest_mgr.ForEach(qr =>
        {
            // A quest with an empty name gets a name built from a text template and its ID.
            if (qr.Name.Length == 0)
            {
                qr.Name = string.Format(ErrorCodes.GetText(ErrorCodes.Resource_Task), qr.ID.ToString());
            }
            qr.RebuildConditionList();                      //*构造具体条件*
            NpcQuestList.Add(qr);                           //*可追加列表，随时增加，随时删除*
            // Type 2 (holiday) is indexed only if its date range builds, 1 (daily) always, and 4
            // goes to the group list. Other types reach only NpcQuestList, the mutex lookup and
            // the publish lists.
            switch(qr.TaskType)
            {
                case 2:   //节日
                    if(qr.BuildHolidayRange())              //*构造节日时间，不对报错*
                    {
                        questList_DaliyAndHoliday_.Add(qr.ID); //*可追加列表* 节日
                        npcList_DaliyAndHoliday_.Add(qr);   //*可追加的【npc-可接任务状态】列表*
                        questList_Holiday_.Add(qr);         //*节日任务列表*
                    }
                    else
                    {
                        LOG.Debug("ERROR of BuildHolidayRange(), qr_id = {0}", qr.ID);
                    }
                    break;
			    case 1:   //日常
                    questList_DaliyAndHoliday_.Add(qr.ID);  //*可追加列表*
                    npcList_DaliyAndHoliday_.Add(qr);       //*可追加的【npc-可接任务状态】列表*
                    break;
                case 4:
                    questList_Group_.Add(qr);
                    break;
            }

            // 构造互斥列表
            if (qr.Mutex > 0)
            {
                // Quests that share the same positive Mutex are collected into one list, in table
                // order.
                List<short> quests;
                if (!mutexDict.TryGetValue(qr.Mutex, out quests))
                {
                    quests = new List<short>(10);
                    mutexDict.Add(qr.Mutex, quests);
                }
                quests.Add(qr.ID);      //*互斥列表 加入该任务*
            }
            // 公示任务
            if (qr.InGroup != 0)
            {
                // GroupSetting is sorted ascending by lvl in the quest's own array, so the order
                // persists. For example, lvls 30, 10, 20 become 10, 20, 30.
                var list = qr.GroupSetting;
                if (list != null)
                {
                    Array.Sort(list, (lv, rv) =>
                    {
                        return lv.lvl - rv.lvl;
                    });
                }
                publishQuestList_.AddQuest(qr);
            }
        });

        // 一次性构造以后，尽量必免内存碎片
        groupByMutex_.Clear();
        // The lists are copied into fixed arrays once the whole table is walked.
        if (mutexDict.Count > 0)
        {
            foreach (var v in mutexDict)
            {
                groupByMutex_.Add(v.Key, v.Value.ToArray());
            }
        }
    }

    public List<QuestReference> FindHolidayQuestWithDate(DateTime dt)
    {
        // The method returns null, not an empty list, when no holiday covers the date, so callers
        // must check for null.
        List<QuestReference> questlist_holiday = null;
        foreach (var v in questList_Holiday_)
        {
            if (v.HolidayRange.IsDayInRange(dt))
            {
                if (questlist_holiday == null)
                {
                    questlist_holiday = new List<QuestReference>();
                }
                questlist_holiday.Add(v);
            }
        }
        return questlist_holiday;
    }

    // 通过mutex获得所有的QuestId
    public IEnumerable<short> GetByMutex(int mutex)
    {
        short[] quests;
        // Returns null for a mutex of 0 or less, or for one no quest uses.
        if (mutex > 0 && groupByMutex_ != null && groupByMutex_.TryGetValue(mutex, out quests))
        {
            return quests;
        }
        return null;
    }

    /// <summary>
    /// Counts group quests the player has completed at least once or currently holds. Unlike the
    /// two methods below, it does not filter by camp.
    /// </summary>
    public int GetGroupQuestCountAccpeted()
    {
        if (questList_Group_ == null)
        {
            return 0;
        }

        if (MainPlayer.Instance == null)
        {
            return 0;
        }

        int count = 0;
        for (int i = 0; i < questList_Group_.Count; ++i)
        {
            QuestReference qr = questList_Group_[i];
            if (qr == null)
                continue;

            if (MainPlayer.Instance.GetQuestCompleteCount(qr) > 0)
            {
                count++;
            }
            else if (MainPlayer.Instance.GetCurrentQuest(qr.ID) != null)
            {
                count++;
            }
        }

        return count;
    }
    public int GetGroupQuestCount()
    {
        if (questList_Group_ == null)
        {
            return 0;
        }
        int count = 0;
        for (int i = 0; i < questList_Group_.Count; ++i)
        {
            QuestReference qr = questList_Group_[i];
            if (qr == null)
                continue;
            // Camp 99 matches any player camp.
            if (qr.Camp != 99 && qr.Camp != MainPlayer.Instance.Camp )
                continue;

            count++;
        }

        return count;
    }

    /// <summary>
    /// Lookup order: first, a group quest the player currently holds in a matching camp; then the
    /// first one not yet completed in a matching camp; otherwise, the first group quest regardless
    /// of camp.
    /// </summary>
    public QuestReference GetGroupQuestCanAccept()
    {
        if (questList_Group_ == null || questList_Group_.Count == 0)
        {
            return null;
        }

        if (MainPlayer.Instance == null)
        {
            return null;
        }        
        for (int i = 0; i < questList_Group_.Count; ++i)
        {
            QuestReference qr = questList_Group_[i];
            if (qr == null)
                continue;
            if (qr.Camp != 99 && qr.Camp != MainPlayer.Instance.Camp )
                continue;
            if(MainPlayer.Instance.GetCurrentQuest(qr.ID) != null)
            {
                return qr;
            }
        }

        for (int i = 0; i < questList_Group_.Count; ++i)
        {
            QuestReference qr = questList_Group_[i];
            if (qr == null)
                continue;

            if (qr.Camp != 99 && qr.Camp != MainPlayer.Instance.Camp )
                continue;

            if (MainPlayer.Instance.GetQuestCompleteCount(qr) <= 0)
            {
                return qr;
            }
        }

        //接所有任务了，全是同一个，就重复发第一个
        return questList_Group_[0];
    }

    public void ReloadDataFromFile(String path, int editionType, bool crypto)
    {
        container_.Clear();

        // The table name is "Quest"; the load steps match those of the other reference managers.
        using (ResourceUtilReader reader = new ResourceUtilReader(path, typeof(QuestReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(QuestReference).Name, Count);

        OnAfterReload();
    }

    public void ReloadDataFromMem(string data, int editionType, bool crypto)
    {
        container_.Clear();

        // This reads the UTF-8 bytes of the string instead of a file.
        using (ResourceUtilReader reader = new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(QuestReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(QuestReference).Name, Count);

        OnAfterReload();
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        QuestReference reference = null;
        int id = reader.GetIntValueByCol("id");
        // The container was cleared first, so reuse happens only for an ID repeated in the same
        // load, and the later row wins.
        if (!container_.TryGetValue(id, out reference))
            reference = new QuestReference();
        reference.LoadReference(reader);          //*主体加载*
        container_[id] = reference;               //*参考一个，都是一个对象，不需要重加载*
        return true;
    }

    /// <summary>
    /// 需要公示的任务列表，声望任务，帮派任务
    /// </summary>
    public class PublishQuestList
    {
        /// <summary>
        /// Keyed by QuestGroup; each list keeps table order.
        /// </summary>
        private readonly Dictionary<int, List<QuestReference>> dict_ = new Dictionary<int, List<QuestReference>>();

        internal void Clear()
        {
            dict_.Clear();
        }

        public void AddQuest(QuestReference qr)
        {
            // Quests with InGroup 0 are ignored, so only flagged quests reach a list.
            if (qr.InGroup == 0) { return;}

            List<QuestReference> list;
            if (!dict_.TryGetValue(qr.QuestGroup, out list))
            {
                list = new List<QuestReference>();
                dict_.Add(qr.QuestGroup, list);
            }
            list.Add(qr);
        }

        public System.Collections.Generic.IEnumerable<QuestReference> GetList(int type)
        {
            List<QuestReference> list;
            if (dict_.TryGetValue(type, out list))
            {
                return list;
            }
            // Returns null for a group with no quests.
            return null;
        }
    }

    /// <summary>
    /// Holds NPC IDs in ascending order with no duplicates, so every insert relies on binary
    /// search.
    /// </summary>
    class NpcList_DaliyAndHoliday : IEnumerable<int>
    {
        private readonly List<int> npcIdList_;

        public NpcList_DaliyAndHoliday(int capacity)
        {
            npcIdList_ = new List<int>(capacity);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {

            return npcIdList_.GetEnumerator();
        }

        public IEnumerator<int> GetEnumerator()
        {
            return npcIdList_.GetEnumerator();
        }

        public void Add(int npcId)
        {
            // When the ID is absent, BinarySearch returns the bitwise complement of its insertion
            // point. For example, adding 5 to [3,7] gives -2, and ~(-2)=1 inserts it to make
            // [3,5,7]. Adding 7 again finds index 2 and is skipped.
            int idx = npcIdList_.BinarySearch(npcId);
            if (idx < 0)
            {
                npcIdList_.Insert(~idx, npcId);
            }
        }

        public void Add(QuestReference qr)
        {
            // Both the start and the end NPC are recorded; the end NPC is added only when it
            // differs.
            Add(qr.StartNpcTypeId);
            if (qr.StartNpcTypeId != qr.EndNpcTypeId)
            {
                Add(qr.EndNpcTypeId);
            }
        }

        public void Clear()
        {
            npcIdList_.Clear();
        }
    }
}
