/*
 * Keeps only schedule rows whose EF is 9 and uses them to move activity open windows.
 * CheckCurrentSchedule turns the current local time into a tick and, for each activity, finds the
 * schedule that is open now or begins soonest. The baseline is the activity's own window: 0 if it
 * is open, otherwise the ticks until it begins. When a schedule beats that baseline, the begin and
 * end fields are swapped between the activity and the schedule, and both are rechecked. Because it
 * is a swap, the activity's previous window ends up stored in the schedule row.
 */
using System;
using System.Collections.Generic;
using System.Text;

class ScheudleManager : ReferenceManager<ScheduledReference>
{
    /// <summary>
    /// Tracks the best distance so far for one activity. A null sr means no schedule has beaten the
    /// activity's own window.
    /// </summary>
    private class ClosestSchedule
    {
        public int time_close;
        public ScheduledReference sr;

        public ClosestSchedule(int time, ScheduledReference sr)
        {
            time_close = time;
            this.sr = sr;
        }
    }
    /// <summary>
    /// Reused on every call for month, day, weekday, hour and minute; being static, every instance
    /// shares it.
    /// </summary>
    static short[] cur_timedata = new short[5];

    public void OnAfterReload()
    {
        // Only rows with EF 9 survive. The container is rebuilt by ID, so when IDs repeat, the
        // last one wins.
        List<ScheduledReference> temp = new List<ScheduledReference>();
        this.ForEach(sr =>
        {
            if (sr.EF == 9)
            {
                temp.Add(sr);
            }
        });
        // id 相同的会被覆盖。
        container_.Clear();
        for (int i = 0; i < temp.Count; ++i )
        {
            container_[temp[i].ID] = temp[i];
            temp[i].Check();
        }
    }

    // 由于时间节点不规则 ， 需要审核表中所有 本地的 时间， 找到离当前最近的。
    public void CheckCurrentSchedule()
    {
        Dictionary<ActivityReference, ClosestSchedule> closest = new Dictionary<ActivityReference, ClosestSchedule>();
        DateTime now = XYTime.Now;
        short month = (short)now.Month;
        short day = (short)now.Day;
        // DayOfWeek numbers Sunday as 0, so Sunday is remapped to 7, making Monday to Sunday 1 to
        // 7.
        short weekday = now.DayOfWeek == DayOfWeek.Sunday ? (short)(7) : (short)(now.DayOfWeek);
        short hour = (short)now.Hour;
        short minute = (short)now.Minute;

        ScheduledReference.TimeDataToArray(cur_timedata, month, day, weekday, hour, minute);
     
        ForEach(sr =>
        {
        if (sr.EF != 9)
        {
        return;
        }
        //create a closestschedule for each activity reference
         int time = sr.HasWeekDay ? sr.GetWeekDayTick(cur_timedata) : sr.GetDayTick(cur_timedata);
         // The tick is a weekday tick or a day tick, depending on whether this schedule uses
         // weekdays.
         ActivityReference ar = Global.activity_mgr.GetReference(sr.Activity);
         if (ar != null)
         {
         int tmp = int.MaxValue;
         // The first schedule seen for an activity seeds the baseline. For example, with the
         // activity beginning at 600 and time at 500, the baseline is 100. A negative distance,
         // meaning the start has passed, becomes int.MaxValue.
         if (!closest.ContainsKey(ar))
         {
         if (ar.InOpenTime(time))
         {
         tmp = 0;            //go zero, set default earlier
         }
         else
         {
         tmp = ar.begin_tick - time;
         }
         if (tmp < 0)
         {
         tmp = int.MaxValue;
         }
         closest[ar] = new ClosestSchedule(tmp, null);
         }
        
         // The candidate's distance is 0 if it is open now. Otherwise it is the ticks until it
         // begins, and a start already passed drops the schedule.
         if (sr.InOpenTime(time))
         {
         tmp = 0;                //go zero
         }
         else
         {
         tmp = sr.begin_tick - time;
         }
         if (tmp < 0)
         {
         return;              //if it's less than 0, return, not include in our need
         }
         // This must be strictly smaller to win. For example, against a baseline of 100, a
         // schedule 40 away replaces it, and a later tie keeps the earlier schedule.
         if (closest[ar].time_close > tmp)
         {
         closest[ar].time_close = tmp;       //once it's less than default, set it default
         closest[ar].sr = sr;                //store the ScheduleReference
         }
         }
         });

        foreach(KeyValuePair<ActivityReference,ClosestSchedule> kvp in closest)
        {
            // No schedule beat the activity's own window, so nothing changes.
            if(kvp.Value.sr == null)
            {
                continue;
            }
            var sr1 = kvp.Value.sr;
            var ar = kvp.Key;
            // Matching end fields are treated as the window already being applied, so the swap is
            // skipped and not undone.
            if (ar.EndMonth == sr1.EndMonth && ar.EndDay == sr1.EndDay && ar.EndWeekDay == sr1.EndWeekDay &&
                ar.EndHour == sr1.EndHour && ar.EndMinute == sr1.EndMinute)
            {
                continue;
            }
            short temp;
            // Each begin and end field is swapped. The activity takes the schedule's window, and
            // the schedule keeps the old one.
            temp = ar.BeginMonth;
            ar.BeginMonth = sr1.BeginMonth;
            sr1.BeginMonth = temp;
            temp = ar.BeginDay;
            ar.BeginDay = sr1.BeginDay;
            sr1.BeginDay = temp;
            temp = ar.BeginWeekDay;
            ar.BeginWeekDay = sr1.BeginWeekDay;
            sr1.BeginWeekDay = temp;
            temp = ar.BeginHour;
            ar.BeginHour = sr1.BeginHour;
            sr1.BeginHour = temp;
            temp = ar.BeginMinute;
            ar.BeginMinute = sr1.BeginMinute;
            sr1.BeginMinute = temp;

            temp = ar.EndMonth;
            ar.EndMonth = sr1.EndMonth;
            sr1.EndMonth = temp;
            temp = ar.EndDay;
            ar.EndDay = sr1.EndDay;
            sr1.EndDay = temp;
            temp = ar.EndWeekDay;
            ar.EndWeekDay = sr1.EndWeekDay;
            sr1.EndWeekDay = temp;
            temp = ar.EndHour;
            ar.EndHour = sr1.EndHour;
            sr1.EndHour = temp;
            temp = ar.EndMinute;
            ar.EndMinute = sr1.EndMinute;
            sr1.EndMinute = temp;

            // Both objects are rechecked so their derived state follows the new fields.
            ar.Check();
            sr1.Check();
        }
    }
    public void ReloadDataFromFile(String path, int editionType, bool crypto)
    {
        container_.Clear();

        // The table name is "Scheduled". OnAfterReload then filters the rows down to EF 9.
        using (ResourceUtilReader reader = new ResourceUtilReader(path, typeof(ScheduledReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(ScheduledReference).Name, Count);

        OnAfterReload();
    }

    public void ReloadDataFromMem(string data, int editionType, bool crypto)
    {
        container_.Clear();

        using (ResourceUtilReader reader = new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(ScheduledReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
                if (!ReadOneReference(reader))
                    break;
        }

        LOG.Debug("{0} loaded, total:{1} ", typeof(ScheduledReference).Name, Count);

        OnAfterReload();
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        ScheduledReference reference = null;
        int id = reader.GetIntValueByCol("id");
        // The container was cleared first, so reuse applies only to an ID repeated in the same
        // load.
        if (!container_.TryGetValue(id, out reference))
            reference = new ScheduledReference();
        reference.LoadReference(reader);          //*主体加载*
        container_[id] = reference;               //*参考一个，都是一个对象，不需要重加载*
        return true;
    }
}
