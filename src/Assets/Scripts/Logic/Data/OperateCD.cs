/*
 * Throttles repeated actions per key using unscaled real time. A rejected call leaves the stored
 * time unchanged.
 */
using System.Collections.Generic;
using UnityEngine;

// 操作防连点：同一操作在间隔（毫秒）内只放行一次
public static class OperateCD
{
    static readonly Dictionary<string, float> lastTime_ = new Dictionary<string, float>();

    public static bool IsOperate(string key, float intervalMs)
    {
        float now = Time.realtimeSinceStartup * 1000f;
        float last;
        // Example with a 500 ms interval: calls at 0 and 600 pass, while a call at 300 fails.
        if (lastTime_.TryGetValue(key, out last) && now - last < intervalMs)
            return false;
        lastTime_[key] = now;
        return true;
    }
}
