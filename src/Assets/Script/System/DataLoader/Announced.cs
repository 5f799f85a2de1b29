/*
 * Holds one announcement text and a show window that is checked against local time.
 */
using System;

// announced*.txt：登录界面公告，在 begin_time 与 end_time 之间有效（为空表示不限）
public class Announced
{
    public string Content;
    public string begin_time;
    public string end_time;

    /// <summary>
    /// An empty bound leaves that side open; a non-empty bound that DateTime.Parse cannot read
    /// throws.
    /// </summary>
    public bool IsTimeEffective()
    {
        DateTime now = DateTime.Now;
        if (!string.IsNullOrEmpty(begin_time) && now < DateTime.Parse(begin_time))
        {
            return false;
        }
        if (!string.IsNullOrEmpty(end_time) && now > DateTime.Parse(end_time))
        {
            return false;
        }
        return true;
    }
}
