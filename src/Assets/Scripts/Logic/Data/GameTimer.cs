/*
 * Exposes Unity's scaled Time.time as seconds and as truncated milliseconds, plus an
 * elapsed-window check and an hours:minutes:seconds formatter.
 */
using UnityEngine;

// 游戏时钟：随帧推进的秒数（time）与毫秒数（mtime）
public static class GameTimer
{
    public static float time
    {
        get { return Time.time; }
    }

    public static int mtime
    {
        get { return (int)(Time.time * 1000); }
    }

    // 从 start 起是否还在 delay 秒之内
    public static bool Within(float start, float delay)
    {
        return time - start < delay;
    }

    // 秒数显示为 时:分:秒
    public static string GetTimeHourString(int seconds)
    {
        // For example, 3725 gives "01:02:05".
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }
}
