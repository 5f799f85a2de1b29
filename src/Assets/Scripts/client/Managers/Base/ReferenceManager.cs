/*
 * Stores table rows in an int-keyed dictionary that derived managers fill through container_.
 * GetReference and the indexer return null for an unknown id instead of throwing. ForEach, Find
 * and ToArray walk the values in dictionary order, which is not guaranteed to be id order, so Find
 * returns whichever match it reaches first.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 配置表管理器基类：按id保存表中各行
/// </summary>
public class ReferenceManager<T> where T : PropDefine
{
    protected Dictionary<int, T> container_ = new Dictionary<int, T>();

    public ReferenceManager()
    {
    }

    public int Count
    {
        get { return container_.Count; }
    }

    public T GetReference(int id)
    {
        T reference;
        container_.TryGetValue(id, out reference);
        return reference;
    }

    public T this[int id]
    {
        get { return GetReference(id); }
    }

    public void ForEach(Action<T> action)
    {
        foreach (T reference in container_.Values)
        {
            action(reference);
        }
    }

    public T Find(Predicate<T> match)
    {
        foreach (T reference in container_.Values)
        {
            if (match(reference))
            {
                return reference;
            }
        }
        return null;
    }

    public T[] ToArray()
    {
        T[] array = new T[container_.Count];
        container_.Values.CopyTo(array, 0);
        return array;
    }
}
