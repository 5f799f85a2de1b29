/*
 * Keeps a static table of cooldown timers keyed by schedule type. CheckCD sweeps the table, firing
 * OnEventCDCompleted for each timer whose remain has reached zero. It then drops those entries
 * together with any null ones. Missing keys read as a shared zero timer.
 */
using System;
using System.Collections.Generic;

using static Proto;
using JaldeLio.Table;
using JaldeLio;

public class CDScheduleManager
{
    private static CDObject _cdObj;
    private static Dictionary<CDScheduleType, CDObject> _cdObjDic = new Dictionary<CDScheduleType, CDObject>();

    private static readonly CDObject zeroCD = new CDObject(0);

    public static event Action<CDScheduleType, CDObject> OnEventCDCompleted = null;

    private static List<CDScheduleType> delKeys = new List<CDScheduleType>();

    public static bool HasCDObject(CDScheduleType key)
    {
        return _cdObjDic.ContainsKey(key);
    }

    public static CDObject GetCDObject(CDScheduleType key)
    {
        CDObject cd;
        if (_cdObjDic.TryGetValue(key, out cd))
        {
            return cd;
        }
        return zeroCD;
    }

    public static void Add(CDScheduleType key, CDObject cdObj)
    {
        if (_cdObjDic.ContainsKey(key))
        {
            // Adding an existing key replaces its timer.
            _cdObjDic[key] = cdObj;
        }
        else
        {
            _cdObjDic.Add(key, cdObj);
        }
    }

    public static void Remove(CDScheduleType key)
    {
        if (_cdObjDic.ContainsKey(key))
        {
            _cdObjDic.Remove(key);
        }
    }

    public static void Clear()
    {
        _cdObjDic.Clear();
    }

    public static void CheckCD()
    {
        delKeys.Clear();
        foreach (CDScheduleType key in _cdObjDic.Keys)
        {
            _cdObj = _cdObjDic[key];
            if (_cdObj != null)
            {
                if (_cdObj.remain <= 0)
                {
                    delKeys.Add(key);
                    if (OnEventCDCompleted != null)
                    {
                        // Handlers run while the dictionary is being enumerated, so adding or
                        // removing entries inside a handler would break the loop.
                        OnEventCDCompleted.Invoke(key, _cdObj);
                    }
                }
            }
            else
            {
                delKeys.Add(key);
            }
        }
        // Removal is deferred until after the enumeration because the dictionary cannot change
        // while it is being iterated.
        for (int i = 0, imax = delKeys.Count; i < imax; i++)
        {
            _cdObjDic.Remove(delKeys[i]);
        }
    }
}
