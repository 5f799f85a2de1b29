/*
 * Holds an ordered list of item id and count pairs. Add appends a pair and enumeration reads them
 * back in insertion order. A repeated item id stays a separate entry and is not merged with the
 * earlier one.
 */
using System.Collections.Generic;

// 物品列表：物品 ID 与数量（任务奖励等）
public class ItemList : IEnumerable<ItemList.Entry>
{
    public struct Entry
    {
        public readonly int ItemId;
        public readonly int Count;

        public Entry(int itemId, int count)
        {
            ItemId = itemId;
            Count = count;
        }
    }

    readonly List<Entry> list_ = new List<Entry>();

    public int Count
    {
        get { return list_.Count; }
    }

    public void Add(int itemId, int count)
    {
        list_.Add(new Entry(itemId, count));
    }

    public void Clear()
    {
        list_.Clear();
    }

    public IEnumerator<Entry> GetEnumerator()
    {
        return list_.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return list_.GetEnumerator();
    }
}
