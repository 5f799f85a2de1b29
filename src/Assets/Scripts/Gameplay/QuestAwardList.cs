/*
 * Holds quest reward rows as (quest, item, count) entries with readonly fields. Add only appends,
 * so the same item added twice stays as two separate entries.
 */
using System.Collections.Generic;

// 任务奖励物品：任务 ID、物品 ID 与数量
public class QuestAwardList
{
    public struct Entry
    {
        public readonly int QuestId;
        public readonly int ItemId;
        public readonly int Count;

        public Entry(int questId, int itemId, int count)
        {
            QuestId = questId;
            ItemId = itemId;
            Count = count;
        }
    }

    public readonly List<Entry> Items = new List<Entry>();

    public void Add(int questId, int itemId, int count)
    {
        Items.Add(new Entry(questId, itemId, count));
    }
}
