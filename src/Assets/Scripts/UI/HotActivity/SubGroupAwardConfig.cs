/*
 * Holds one time-limited award block: its items, its end offset and the widget created for it.
 * CalSubEndDateTime must run before caption or subEndDateTime is read, since both are filled only
 * there.
 */
using UnityEngine;
using System;

public class SubGroupAwardConfig
{

    public HotSubGroupAwardTpl subGroupAwardTpl;
    public int groupIndex;
    public ItemsConfig[] itemsConfigs;
    public int captionErrorCodes;
    public string subCaption;
    public int time;
    public string subEndTimeString;
    private DateTime _subEndDateTime;
    public string caption
    {
        get { return subEndTimeString; }
    }
    public DateTime subEndDateTime
    {
        get { return _subEndDateTime; }
    }
    public void CalSubEndDateTime(ActivityReference Ref)
    {
        ActivityReference activityRef = new ActivityReference();
        activityRef.BeginWeekDay = -1;
        activityRef.BeginMonth = Ref.BeginMonth;
        activityRef.BeginDay = Ref.BeginDay;
        activityRef.BeginHour = Ref.BeginHour;
        activityRef.BeginMinute = Ref.BeginMinute;
        DateTime endDateTime;

        // The begin time uses the current year with the activity's month, day, hour and minute,
        // and then adds time seconds. A March 1 10:00 begin with time 86400 ends on March 2 at
        // 10:00. An impossible date throws from the DateTime constructor.
        DateTime todayBegin = new DateTime(XYTime.Now.Year, Ref.BeginMonth, Ref.BeginDay, Ref.BeginHour, Ref.BeginMinute, 0);
        endDateTime = todayBegin.AddSeconds(time);
        activityRef.EndMonth = (short)endDateTime.Month;
        activityRef.EndDay = (short)endDateTime.Day;
        activityRef.EndHour = (short)endDateTime.Hour;
        activityRef.EndMinute = (short)endDateTime.Minute;
        subEndTimeString = activityRef.TimeString;
        _subEndDateTime = endDateTime;
    }
    public void Dispose()
    {
        subGroupAwardTpl = null;
        itemsConfigs = null;
    }
}
