/*
 * Keyed cache of disposable objects, kept in a list ordered from least to most recently used.
 * GetItem moves a hit to the end and refreshes its time. AddItem replaces any entry with the same
 * key and evicts from the front when over capacity. Every removal path disposes the item, so the
 * cache owns what it holds. Update has to be called periodically to expire idle entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 按名字缓存的对象：超过timeout秒未使用且不再需要的对象在Update时释放；capacity为0时不限个数
/// </summary>
public class LRU<T> where T : class, IDisposable
{
    private class Node
    {
        public string key;
        public T item;
        public float lastTime;
    }

    private readonly float timeout_;
    private readonly int capacity_;
    private readonly List<Node> nodes_ = new List<Node>();

    public LRU(float timeout, int capacity)
    {
        timeout_ = timeout;
        capacity_ = capacity;
    }

    public int Count { get { return nodes_.Count; } }

    public T GetItem(string key)
    {
        for (int i = 0; i < nodes_.Count; i++)
        {
            if (nodes_[i].key == key)
            {
                Node node = nodes_[i];
                // Uses Time.time, so game time scaling also scales how fast entries age.
                node.lastTime = Time.time;
                nodes_.RemoveAt(i);
                nodes_.Add(node);
                return node.item;
            }
        }
        return null;
    }

    public void AddItem(string key, T item)
    {
        // Adding under an existing key first disposes that entry's item.
        RemoveItem(key);
        Node node = new Node();
        node.key = key;
        node.item = item;
        node.lastTime = Time.time;
        nodes_.Add(node);

        // 超出容量时释放最久未用的
        while (capacity_ > 0 && nodes_.Count > capacity_)
        {
            nodes_[0].item.Dispose();
            nodes_.RemoveAt(0);
        }
    }

    public void RemoveItem(string key)
    {
        for (int i = 0; i < nodes_.Count; i++)
        {
            if (nodes_[i].key == key)
            {
                nodes_[i].item.Dispose();
                nodes_.RemoveAt(i);
                return;
            }
        }
    }

    public void RemoveAllItem()
    {
        for (int i = 0; i < nodes_.Count; i++)
        {
            nodes_[i].item.Dispose();
        }
        nodes_.Clear();
    }

    /// <summary>
    /// 逐个处理，func返回true时停止
    /// </summary>
    public void ForEach(Func<T, bool> func)
    {
        // Walks from the most recently used entry back to the oldest.
        for (int i = nodes_.Count - 1; i >= 0; i--)
        {
            if (func(nodes_[i].item))
            {
                return;
            }
        }
    }

    /// <summary>
    /// 清理超时对象：keep返回false且超时未用的释放
    /// </summary>
    public void Update(Func<T, bool> keep)
    {
        float now = Time.time;
        // Iterates backward so RemoveAt does not skip the next node.
        for (int i = nodes_.Count - 1; i >= 0; i--)
        {
            Node node = nodes_[i];
            if (keep(node.item))
            {
                // An entry kept by keep gets its time reset, so the timeout counts from the last
                // use or the last Update that kept it.
                node.lastTime = now;
                continue;
            }
            if (now - node.lastTime >= timeout_)
            {
                node.item.Dispose();
                nodes_.RemoveAt(i);
            }
        }
    }
}
