/*
 * Holds the player's offline time budget, in seconds, as read from an OfflineData message. It
 * exposes the remaining time and a helper that formats seconds as hours, optionally with minutes.
 */
using System;

class OfflineData {
    static public readonly int SECONDS_OF_1_MINUTS = 60;
    static public readonly int SECONDS_OF_1_HOUR = 3600;
    static public readonly int SECONDS_OF_8_HOUR = 8 * SECONDS_OF_1_HOUR;
    static public readonly int SECONDS_OF_1_DAY = 24 * SECONDS_OF_1_HOUR;

    /// <summary>
    /// The limits are read from Global.config when the type is first initialized.
    /// </summary>
    static public readonly int MAX_DAY = Global.config.offlineExp_config.maxdays;
    static public readonly int MAX_TIME_PER_DAY = Global.config.offlineExp_config.perdayhourse * SECONDS_OF_1_HOUR;
    static public readonly int MAX_TIME = MAX_DAY * MAX_TIME_PER_DAY;

    private uint beginTime_;
    private int today_;
    private int usedToday_;
    private int beforeToday_;

    /// <summary>
    /// Formats whole hours and, if useMinuts is set, the remaining whole minutes. Example: 5400
    /// seconds gives 1 hour and 30 minutes.
    /// </summary>
    static public string FormatTime(int seconds, bool useMinuts) {
        int remainSec;
        int hour = Math.DivRem(seconds, SECONDS_OF_1_HOUR, out remainSec);
        if (useMinuts) {
            return String.Format("{0}小时{1}分", hour, remainSec / SECONDS_OF_1_MINUTS);
        } else {
            return String.Format("{0}小时", hour);
        }
    }

    /// <summary>
    /// Truncates to whole hours. Example: 7200 + 5400 - 1800 = 10800 seconds gives 3 hours, while
    /// 9000 seconds gives 2.
    /// </summary>
    public int AvailHours {
        get { return (beforeToday_ + today_ - usedToday_) / SECONDS_OF_1_HOUR; }
    }

    public int AvailSeconds {
        get { return beforeToday_ + today_ - usedToday_; }
    }

    public void ReadFromProto(IntPtr obj) {
        beginTime_ = Proto.OfflineData.get_begin_time(obj);
        today_ = Proto.OfflineData.get_today(obj);
        usedToday_ = Proto.OfflineData.get_used_today(obj);
        beforeToday_ = Proto.OfflineData.get_before_today(obj);
    }
}
