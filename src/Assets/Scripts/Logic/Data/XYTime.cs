/*
 * Keeps a server clock made of the last UTC seconds value the server sent plus the unscaled time
 * elapsed since it arrived. Every time getter and date formatter derives from ServerTick, and
 * OnServerNotifyTime resyncs the clock and notifies subscribers.
 */
using System;
using UnityEngine;

// 服务器时间：服务器通知的 UTC 秒数加上本地流逝的时间，以及时间的显示格式
public static class XYTime
{
    /// <summary>
    /// Until the first server notification arrives, the clock is seeded from the device's UTC time.
    /// </summary>
    static uint serverTick_ = (uint)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    static float notifyTime_ = Time.realtimeSinceStartup;

    public static event Action<uint> OnEventServerNotifyTime;

    public static void OnServerNotifyTime(uint serverTick)
    {
        serverTick_ = serverTick;
        notifyTime_ = Time.realtimeSinceStartup;
        if (OnEventServerNotifyTime != null)
            OnEventServerNotifyTime(serverTick);
    }

    // 当前服务器 UTC 秒数
    public static uint ServerTick
    {
        // Elapsed real time is truncated to whole seconds. For example, a notification of 1000 at
        // 5.0 s read at 7.9 s gives 1002.
        get { return serverTick_ + (uint)(Time.realtimeSinceStartup - notifyTime_); }
    }

    public static uint RealServerTick
    {
        get { return ServerTick; }
    }

    public static uint UtcSeconds
    {
        get { return ServerTick; }
    }

    public static DateTime ServerTime
    {
        get { return SecondsToDateTime(ServerTick); }
    }

    public static DateTime Now
    {
        get { return ServerTime; }
    }

    public static DateTime SecondsToDateTime(uint seconds)
    {
        // Converts to the device's local time zone, so every date and formatted string here is
        // local.
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
    }

    // 从 day（服务器日序号）到今天相隔的天数
    public static int CalcServerDaySpan(int day)
    {
        // Compares the local calendar dates of day×86400 seconds after the epoch and of the
        // current server time.
        return (int)(ServerTime.Date - SecondsToDateTime((uint)day * 86400).Date).TotalDays;
    }

    public static int GetDaysInMonth()
    {
        return DateTime.DaysInMonth(ServerTime.Year, ServerTime.Month);
    }

    public static string SecondsToFullString(uint seconds)
    {
        return SecondsToDateTime(seconds).ToString("yyyy-MM-dd HH:mm:ss");
    }

    public static string SecondsToDateString(uint seconds)
    {
        return SecondsToDateTime(seconds).ToString("yyyy-MM-dd");
    }

    public static string SecondsToHourString(uint seconds)
    {
        return SecondsToDateTime(seconds).ToString("HH:mm");
    }

    // 倒计时 分:秒
    public static string GetCountDownMinuteStr(uint seconds)
    {
        // For example, 3725 gives "62:05"; minutes are not wrapped into hours.
        return string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }

    // 倒计时 时:分:秒
    public static string GetCountDownHourStr(uint seconds)
    {
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }

    public static string GetMinuteStr(uint seconds)
    {
        return string.Format("{0}分{1}秒", seconds / 60, seconds % 60);
    }
}
