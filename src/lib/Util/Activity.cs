/*
 * Holds two kinds of table-driven schedule rows, timed events with their effect lists and
 * activities with entry rules and rewards, each filled column by column from a ResourceUtilReader
 * in LoadReference. After loading, Check copies the begin and end month, day, weekday, hour and
 * minute into arrays and packs each side into one integer tick, weekly or calendar-based, so that
 * a window test becomes two integer comparisons. InOpenTime, and for activities CheckOpen, compare
 * a current tick packed the same way against begin_tick and end_tick, wrapping past year end when
 * cross_year is set. The order is LoadReference, then Check, then the open tests; activities also
 * turn the window into absolute begin_time and end_time values and into display text.
 */
using System;
using System.Xml.Serialization;
using Instance;
using Instance.CrossMarket;

using ErrorCode;
using System.Linq;

/// <summary>
/// 事件、产出的计划条目
/// </summary>
public class ScheduledReference : PropDefine
{
    /// <summary>
    /// A value of -1 in the time fields plays the role of this constant and means the component is
    /// not set; HasWeekDay, HasDay and the tick builders test for -1 directly.
    /// </summary>
    public const int ANY = -1;

    [Editor("ID,40")]
    public Int16    ID = 0;
    [Editor("名称,100")]
    public string   Name;
    [Editor("版本,40")]
    public Int16    Version = 0;
    [Editor("版本类型,60", "EditionType")]
    public Int16    EditionType = 0;
    [Editor("关闭,40")]
    public bool     Close = false;
    [Editor("开始时间|月,40")]
    public Int16    BeginMonth;
    [Editor("开始时间|日,40")]
    public Int16    BeginDay;
    [Editor("开始时间|周,40")]
    public Int16    BeginWeekDay;
    [Editor("开始时间|时,40")]
    public Int16    BeginHour;
    [Editor("开始时间|分,40")]
    public Int16    BeginMinute;
    [Editor("关闭时间|月,40")]
    public Int16    EndMonth;
    [Editor("关闭时间|日,40")]
    public Int16    EndDay;
    [Editor("关闭时间|周,40")]
    public Int16    EndWeekDay;
    [Editor("关闭时间|时,40")]
    public Int16    EndHour;
    [Editor("关闭时间|分,40")]
    public Int16    EndMinute;
    [Editor("是否是活动,80")]
    public bool IsMovement = false;
    [Editor("提前通知,80")]
    public bool BeginNotify = false;
    [Editor("效果|效果,80", "ScheduledEffectType")]
    public Int16    EF = 0;
    [Editor("效果|参数1,80")]
    public Int32 EFP1 = 0;
    [Editor("效果|参数2,80")]
    public Int32 EFP2 = 0;
    [Editor("效果|参数3,80")]
    public string EFP3;
    [Editor("效果|任务列表,100")]
    public ScheduledConfig[] scheduled_list;
    [Editor("效果|Role显示配置,100")]
    public ShowRoleConfig[] ShowRole;
    [Editor("效果|地图物件显示配置,120")]
    public ShowMapObjectConfig[] ShowMapObject;
    [Editor("效果|掉落配置,100")]
    public DropTableConfig[] DropItem;
	[Editor("效果|节日活动推送,100")]
	public HolidayActivityPanel[] HolidayActivityPanel;
    [Editor("效果|活动,100", "ActivityType")]
    public int Activity = 0;

  
    /// <summary>
    /// Packed begin and end of the window, set by Check; they stay 0 if the config check returns
    /// early, for example when BeginMinute is -1.
    /// </summary>
    public int begin_tick;
    public int end_tick;
    /// <summary>
    /// Set only by CheckDayConfig when BeginMonth is later than EndMonth, and makes InOpenTime
    /// accept ticks on either side of the year boundary.
    /// </summary>
    private bool cross_year;
    /// <summary>
    /// Copies of the begin and end fields in the fixed slot order month, day, weekday, hour, minute
    /// that the tick builders index by position.
    /// </summary>
    private Int16[] begin_timedata = new Int16[5];
    private Int16[] end_timedata = new Int16[5];
    public ScheduledReference()
    {
    }
    /// <summary>
    /// A weekly schedule is chosen by BeginWeekDay alone; EndWeekDay is not consulted here.
    /// </summary>
    public bool HasWeekDay
    {
        get
        {
            return BeginWeekDay != -1;
        }
    }
    public bool HasDay
    {
        get
        {
            return BeginMonth != -1 || BeginDay != -1;
        }
    }
    /// <summary>
    /// Must run after LoadReference and before InOpenTime, since it fills the arrays and computes
    /// begin_tick and end_tick; the weekday form takes priority over the calendar form when both
    /// are set.
    /// </summary>
    public void Check()
    {
        SetTimeData();
        if (HasWeekDay)
        {
            CheckWeekDayConfig();
        }
        else
        {
            CheckDayConfig();
        }
    }

    /// <summary>
    /// Half-open window with begin inclusive and end exclusive. Example: begin 12201000 (Dec 20
    /// 10:00), end 1051000 (Jan 5 10:00) with cross_year; 12251200 passes the first test, 1031200
    /// the second, while 6011200 fails both.
    /// </summary>
    public bool InOpenTime(int cur_tick)
    {
        if (cross_year)
        {
            if (cur_tick >= begin_tick || cur_tick < end_tick)
                return true;
        }
        else
        {
            if (cur_tick >= begin_tick && cur_tick < end_tick)
                return true;
        }
        return false;
    }
    private void SetTimeData()
    {
        ScheduledReference.TimeDataToArray(begin_timedata, BeginMonth, BeginDay, BeginWeekDay, BeginHour, BeginMinute);
        ScheduledReference.TimeDataToArray(end_timedata, EndMonth, EndDay, EndWeekDay, EndHour, EndMinute);
    }
    /// <summary>
    /// The array needs at least five slots; GetWeekDayTick and GetDayTick read them by this fixed
    /// position.
    /// </summary>
    public static void TimeDataToArray(Int16[] array, Int16 month, Int16 day, Int16 weekday, Int16 hour, 
        Int16 minute)
    {
        array[0] = month;
        array[1] = day;
        array[2] = weekday;
        array[3] = hour;
        array[4] = minute;
    }
    /// <summary>
    /// Returns false for a month without a day, a missing begin hour when a date is set, or a
    /// missing begin minute, and then returns before the ticks are computed. Otherwise it returns
    /// whether the window is ordered, which for a year-wrapping window means begin is not before
    /// end.
    /// </summary>
    private bool CheckDayConfig()
    {
        if (HasDay)
        {
            if (BeginMonth != -1 && BeginDay == -1)
                return false;
            if (BeginHour == -1)
                return false;

            // Example: December to January gives 12 > 1, so the window wraps the new year.
            if (BeginMonth > EndMonth)
                this.cross_year = true;
        }

        if (BeginMinute == -1)
            return false;

        // Both sides are packed with the mask taken from the begin fields, so a component set only
        // on the end side is ignored.
        begin_tick = this.GetDayTick(begin_timedata);
        end_tick = this.GetDayTick(end_timedata);
        if (this.cross_year)
            return begin_tick >= end_tick;
        else
            return begin_tick <= end_tick;
    }
    /// <summary>
    /// Needs both begin hour and minute; the weekly tick has no wrap case, so a window ending on an
    /// earlier weekday than it starts returns false.
    /// </summary>
    private bool CheckWeekDayConfig()
    {
        if (BeginHour == -1 || BeginMinute == -1)
            return false;

        begin_tick = this.GetWeekDayTick(begin_timedata);
        end_tick = this.GetWeekDayTick(end_timedata);

        return begin_tick <= end_tick;
    }
    /// <summary>
    /// Packs weekday*10000 + hour*100 + minute, dropping hour or minute when the begin field is -1.
    /// Example: weekday 3 at 20:30 gives 30000 + 2000 + 30 = 32030.
    /// </summary>
    public int GetWeekDayTick(Int16[] timedata)
    {
        int tick = timedata[2] * 10000;
        tick += this.begin_timedata[3] != -1 ? timedata[3] * 100 : 0;
        tick += this.begin_timedata[4] != -1 ? timedata[4] : 0;

        return tick;
    }
    /// <summary>
    /// Packs month*1000000 + day*10000 + hour*100 + minute, keeping each term only if the matching
    /// begin field is set and skipping weekday. Because the mask comes from begin_timedata, any
    /// array passed in is cut to the same terms, so a monthly window compares day and time only.
    /// Example: day 15 at 08:05 with no month gives 150000 + 800 + 5 = 150805.
    /// </summary>
    public int GetDayTick(Int16[] timedata)
    {
        int tick = this.begin_timedata[0] != -1 ? timedata[0] * 1000000 : 0;
        tick += this.begin_timedata[1] != -1 ? timedata[1] * 10000 : 0;
        tick += this.begin_timedata[3] != -1 ? timedata[3] * 100 : 0;
        tick += this.begin_timedata[4] != -1 ? timedata[4] : 0;

        return tick;
    }

    #region implements PropDefine
    /// <summary>
    /// Int16.TryParse and Int32.TryParse leave 0 on a blank or unreadable cell, so a time component
    /// must be written as -1 in the table to mean unset. Flag columns are true only when the cell
    /// is exactly "1".
    /// </summary>
    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        //基本信息
        Int16.TryParse(resource_reader.GetValueByCol("ID"), out ID);
        Name = resource_reader.GetValueByCol("Name");
        Int16.TryParse(resource_reader.GetValueByCol("EditionType"), out EditionType);
        Close = resource_reader.GetValueByCol("Close") == "1";
        Int16.TryParse(resource_reader.GetValueByCol("BeginMonth"), out BeginMonth);
        Int16.TryParse(resource_reader.GetValueByCol("BeginDay"), out BeginDay);
        Int16.TryParse(resource_reader.GetValueByCol("BeginWeekDay"), out BeginWeekDay);
        Int16.TryParse(resource_reader.GetValueByCol("BeginHour"), out BeginHour);
        Int16.TryParse(resource_reader.GetValueByCol("BeginMinute"), out BeginMinute);
        Int16.TryParse(resource_reader.GetValueByCol("EndMonth"), out EndMonth);
        Int16.TryParse(resource_reader.GetValueByCol("EndDay"), out EndDay);
        Int16.TryParse(resource_reader.GetValueByCol("EndWeekDay"), out EndWeekDay);
        Int16.TryParse(resource_reader.GetValueByCol("EndHour"), out EndHour);
        Int16.TryParse(resource_reader.GetValueByCol("EndMinute"), out EndMinute);

        IsMovement = resource_reader.GetValueByCol("IsMovement") == "1";
        BeginNotify = resource_reader.GetValueByCol("BeginNotify") == "1";
        Int16.TryParse(resource_reader.GetValueByCol("EF"), out EF);

        Int32.TryParse(resource_reader.GetValueByCol("EFP1"), out EFP1);
        Int32.TryParse(resource_reader.GetValueByCol("EFP2"), out EFP2);
        EFP3 = resource_reader.GetValueByCol("EFP3");
        // Each struct list column is parsed from XML for its array type; any failure is rethrown
        // with the row ID, read first above, in front of the original exception text so the broken
        // row can be found.
        try
        {
            Type task_type = StructListToXML.GetStructListType("ScheduledConfig[]");
            string xml = resource_reader.GetValueByCol("scheduled_list");
            Array objects = StructListToXML.XMLToArray(xml, task_type);
			scheduled_list = (ScheduledConfig[])objects;
        }
        catch (Exception e)
        {
            throw new Exception(String.Format("ID:{0} {1} ", ID, e.ToString()));
        }
        try
        {
            Type task_type = StructListToXML.GetStructListType("ShowRoleConfig[]");
            string xml = resource_reader.GetValueByCol("ShowRole");
            Array objects = StructListToXML.XMLToArray(xml, task_type);
            ShowRole = (ShowRoleConfig[])objects;
        }
        catch (Exception e)
        {
            throw new Exception(String.Format("ID:{0} {1} ", ID, e.ToString()));
        }
        try
        {
            Type task_type = StructListToXML.GetStructListType("ShowMapObjectConfig[]");
            string xml = resource_reader.GetValueByCol("ShowMapObject");
            Array objects = StructListToXML.XMLToArray(xml, task_type);
            ShowMapObject = (ShowMapObjectConfig[])objects;
        }
        catch (Exception e)
        {
            throw new Exception(String.Format("ID:{0} {1} ", ID, e.ToString()));
        }
        try
        {
            Type task_type = StructListToXML.GetStructListType("DropTableConfig[]");
            string xml = resource_reader.GetValueByCol("DropItem");
            Array objects = StructListToXML.XMLToArray(xml, task_type);
            DropItem = (DropTableConfig[])objects;
        }
        catch (Exception e)
        {
            throw new Exception(String.Format("ID:{0} {1} ", ID, e.ToString()));
        }
		try
		{
			Type activity_panel = StructListToXML.GetStructListType("HolidayActivityPanel[]");
			string xml = resource_reader.GetValueByCol("HolidayActivityPanel");
			Array objects = StructListToXML.XMLToArray(xml, activity_panel);
			HolidayActivityPanel = (HolidayActivityPanel[])objects;
		}
		catch (Exception e)
		{
			throw new Exception(String.Format("ID:{0} {1} ", ID, e.ToString()));
		}
        Int32.TryParse(resource_reader.GetValueByCol("Activity"), out Activity);
    }
    #endregion
}
/// <summary>
/// 活动
/// </summary>
public class ActivityReference : PropDefine
{
    /// <summary>
    /// Same -1 convention for unset time fields as ScheduledReference.
    /// </summary>
    public const int ANY = -1;

    /// <summary>
    /// 活动ID（同ActivityType）
    /// </summary>
    public enum ActivityType
    {
        /// <summary>
        /// NEVER_OVER is 0, so it is also the default value of an unassigned ActivityType.
        /// </summary>
        ELITE_DUNGEON = 1,
        RIDING_DUNGEON = 2,
        GROUP_DEFEND = 3,
        PEAK_ARENAL = 5,
        OFFLINE_ARENA = 6,
        WORLD_BOSS = 7,
        EMPEROR = 14,
        LIMIT_TIME = 23,
        LIMIT_TIME_CROSS = 24,
        MONEYTREE = 28,
        NEVER_OVER = 0,
    }

    /// <summary>
    /// 活动图标所对应的活动ID（同ActivityType）
    /// </summary>
    public enum TYPE
    {
        /// <summary>
        /// SERVER_OPEN_GIFT and NEW_SERVER_GIFT share 20, so turning 20 back into a name can yield
        /// either.
        /// </summary>
        FIND_GEM = 8,
        SERVER_OPEN_GIFT = 20,
        NEW_SERVER_GIFT = 20,
        MONEY_TREE = 28,
        CONSUME_AWARD = 40,
        SINGLE_RECHARGE = 57,
        CONSUME_INGOT_AWARD = 61,
        RECHARGE_AWARD_N1 = 63,
    }
	
	[Editor("ID,100", "ActivityType")]
	public Int16    ID = 0;
    [Editor("名称,100")]
	public string   Name;
    [Editor("版本,40")]
	public Int16    Version = 0;
    [Editor("版本类型,60", "EditionType")]
	public Int16    EditionType = 0;
    [Editor("关闭,40")]
	public bool     Close = false;
    [Editor("开始时间|月,40")]
	public Int16    BeginMonth;
    [Editor("开始时间|日,40")]
	public Int16    BeginDay;
    /// <summary>
    /// Weekdays run 1 to 7 with Sunday as 7, the numbering CheckOpen and TimeLeft build from
    /// DayOfWeek and WEEK_NAME is indexed by.
    /// </summary>
    [Editor("开始时间|周,40")]
	public Int16    BeginWeekDay;
    [Editor("开始时间|时,40")]
	public Int16    BeginHour;
    [Editor("开始时间|分,40")]
	public Int16    BeginMinute;
    [Editor("关闭时间|月,40")]
	public Int16    EndMonth;
    [Editor("关闭时间|日,40")]
	public Int16    EndDay;
    [Editor("关闭时间|周,40")]
	public Int16    EndWeekDay;
    [Editor("关闭时间|时,40")]
	public Int16    EndHour;
    [Editor("关闭时间|分,40")]
	public Int16    EndMinute;
    [Editor("条件|等级下线,60")]
	public Int32    MinLevel    = 0;
    [Editor("条件|等级上线,60")]
	public Int32    MaxLevel    = 0;
    [Editor("奖励,100")]
	public string   Award;
	[Editor("开启每日活动,80")]
	public bool IsDaily = false;
    [Editor("开启帮会活动,80")]
	public bool IsGroup = false;
    [Editor("开启热门活动,80")]
	public bool IsHot = false;
	[Editor("跨服活动,80")]
	public bool IsCross = false;
    [Editor("免费进入次数, 60")]
    public Int16 FreeEnterCount = 0;
    [Editor("付费进入次数, 60")]
    public Int16 PayEnterCount = 0;
	[Editor("单次付费, 60")]
	public Int16 SinglePay = 0;
    [Editor("每日活动|分类, 60")]
    public Int32 Category = 0;
    [Editor("每日活动|索引类型, 80", "AssistType")]
    public Int32 AssType = 0;
    [Editor("每日活动|奖励物品(显示), 120")]
    public ItemConfig[] RewardItem;
    [Editor("帮会活动|帮会等级, 60")]
    public Int16 GroupLevel = 0;
	[Editor("帮会活动|初始开启, 60")]
	public bool InitOpen = false;
	[Editor("帮会活动|开启资金, 60")]
	public Int32 OpenMoney = 0;
    [Editor("注释,120")]
	public string   Comment;
	[Editor("图标,100")]
	public string   Icon;
	[Editor("推送图标,100")]
	public string   PushIcon;

	/// <summary>
	/// Display formats; all but TIMESTR_EVERY_DAY come from ErrorCodes text when the class is
	/// initialized. TIMESTR_EVERY_DAY pads to two digits, so 9, 5, 21, 0 gives "09:05－21:00".
	/// </summary>
	public static string TIMESTR_ALL_DAY = ErrorCodes.GetText(ErrorCodes.TIMESTR_ALL_DAY);
	public static string TIMESTR_EVERY_DAY = "{0:d2}:{1:d2}－{2:d2}:{3:d2}";
	public static string TIMESTR_EVERY_WEEK = ErrorCodes.GetText(ErrorCodes.ACTIVITY_REFERENCE_TIMESTR_EVERY_WEEK);
	public static string TIMESTR_EVERY_MONTH = ErrorCodes.GetText(ErrorCodes.ACTIVITY_REFERENCE_TIMESTR_EVERY_MONTH);
	public static string TIMESTR_MONTH_DAY = ErrorCodes.GetText(ErrorCodes.ACTIVITY_REFERENCE_TIMESTR_MONTH_DAY);
    private static string[] _WEEK_NAME = null;
    /// <summary>
    /// Built on first read; slot 0 is blank so weekday numbers 1 to 7 index it directly, with slot
    /// 7 holding the COMMON_WEEK_END text. The setter replaces the whole table.
    /// </summary>
    public static string[] WEEK_NAME
    {
        get 
        {
            if (null == _WEEK_NAME)
            {
                _WEEK_NAME = new string[] 
                { 
                    string.Empty,
                    ErrorCodes.GetText(ErrorCodes.ZH_NUMBER_1), 
                    ErrorCodes.GetText(ErrorCodes.ZH_NUMBER_2), 
                    ErrorCodes.GetText(ErrorCodes.ZH_NUMBER_3), 
                    ErrorCodes.GetText(ErrorCodes.ZH_NUMBER_4), 
                    ErrorCodes.GetText(ErrorCodes.ZH_NUMBER_5), 
                    ErrorCodes.GetText(ErrorCodes.ZH_NUMBER_6), 
                    ErrorCodes.GetText(ErrorCodes.COMMON_WEEK_END)
                };
            }
            return _WEEK_NAME; 
        }
        set { _WEEK_NAME = value; }
    }

    public int begin_tick;
    public int end_tick;
    private bool cross_year;
    private Int16[] begin_timedata = new Int16[5];
    private Int16[] end_timedata = new Int16[5];
    /// <summary>
    /// Static buffer shared by every instance; CheckOpen refills it on each call before reading it.
    /// </summary>
    private static Int16[] cur_timedata = new Int16[5];
    public ActivityReference()
    {
    }
   public bool HasWeekDay
   {
       get
       {
           return BeginWeekDay != -1;
       }
   }
    public bool HasDay
    {
        get
        {
            return BeginMonth != -1 || BeginDay != -1;
        }
    }
    /// <summary>
    /// Holds the last result of CheckOpen and is false until CheckOpen first runs.
    /// </summary>
    public bool IsOpen
    {
        get;
        private set;
    }
    /// <summary>
    /// True for a window inside one day: begin and end share month, day and weekday, and a begin
    /// hour or minute is set. Example: all -1 with 20:00 to 21:30 counts; BeginWeekDay 6 with
    /// EndWeekDay 7 does not.
    /// </summary>
    public bool HasTimeLimit
    {
        get
        {
            return BeginMonth == EndMonth && BeginWeekDay == EndWeekDay && BeginDay == EndDay && (BeginHour != -1 || BeginMinute != -1);
        }
    }
    /// <summary>
    /// Length of that window in seconds. Example: 20:00 to 21:30 gives 1*3600 + 30*60 = 5400.
    /// </summary>
    public int TimeLimit
    {
        get
        {
            if (this.HasTimeLimit)
            {
                int hour = this.EndHour - this.BeginHour;
                int min = this.EndMinute - this.BeginMinute;
                return hour * 3600 + min * 60;
            }
            else
                return 0;
        }
    }
    /// <summary>
    /// While open, seconds until the end hour and minute; while closed, seconds until the begin
    /// time, or a flat 86400 when a set month, day or weekday is not today; clamped at 0. Example:
    /// open, end 21:30, now 20:15:10 gives 3600 + 900 - 10 = 4490.
    /// </summary>
    public int TimeLeft
    {
        get
        {
            if (this.HasTimeLimit)
            {
                if (IsOpen)
                {
					var now = XYTime.Now;
                    int hour = now.Hour;
                    int min = now.Minute;
                    int sec = now.Second;
                    hour = this.EndHour - hour;
                    min = this.EndMinute - min;
                    sec = now.Second;
                    return Math.Max(hour * 3600 + min * 60 - sec, 0);
                }
                else
                {
                    var now = XYTime.Now;
                    if (BeginMonth != -1)
                    {
                        if (BeginMonth != now.Month)
                            return 86400;
                    }
                    if (BeginDay != -1)
                    {
                        if (BeginDay != now.Day)
                            return 86400;
                    }
                    if (BeginWeekDay != -1)
                    {
						// DayOfWeek gives Sunday as 0; it is mapped to 7 to match the table's
						// weekday numbering.
						Int16 week_day = now.DayOfWeek == System.DayOfWeek.Sunday ? (Int16)7 : Convert.ToInt16(now.DayOfWeek);
                        if (BeginWeekDay != week_day)
                            return 86400;
                    }
                    Int16 m1 = (Int16)now.Month;
                    Int16 d1 = (Int16)now.Day;
                    int hour = now.Hour;
                    int min = now.Minute;
                    int sec = now.Second;
                    hour = this.BeginHour - hour;
                    min = this.BeginMinute - min;
                    sec = now.Second;
                    return Math.Max(hour * 3600 + min * 60 - sec, 0);
                }
            }
            return 0;
        }
    }
    /// <summary>
    /// Same half-open test as ScheduledReference.InOpenTime, for a tick the caller has packed with
    /// this row's encoding.
    /// </summary>
    public bool InOpenTime(int cur_tick)
    {
        if (cross_year)
        {
            if (cur_tick >= begin_tick || cur_tick < end_tick)
                return true;
        }
        else
        {
            if (cur_tick >= begin_tick && cur_tick < end_tick)
                return true;
        }
        return false;
    }
    /// <summary>
    /// Order of tests matters: Close wins, then a cross-server row with no time window is held
    /// closed, then a row whose ticks are both 0 counts as always open, which is what Check leaves
    /// for a row with every time field at -1, since CheckDayConfig returns at the BeginMinute test.
    /// </summary>
    public bool CheckOpen()
    {
        if (Close)
        {
            IsOpen = false;
        }       
        else if (IsCross && IsOpenAllDay())
        {
            IsOpen = false;
        }
        else if (begin_tick == 0 && end_tick == 0)
        {
            IsOpen = true;
        }
        else
        {
            var now = XYTime.Now;
            Int16 m1 = (Int16)now.Month;
            Int16 d1 = (Int16)now.Day;
			Int16 week_day = now.DayOfWeek == System.DayOfWeek.Sunday ? (Int16)7 : Convert.ToInt16(now.DayOfWeek);
            Int16 h1 = (Int16)now.Hour;
            Int16 mi1 = (Int16)now.Minute;
            ActivityReference.TimeDataToArray(cur_timedata, m1, d1, week_day, h1, mi1);

            // The current time is packed with the same form and mask as begin and end. Example: a
            // Saturday 20:00 to 22:00 window gives 62000 and 62200; Saturday 21:15 gives 62115,
            // which lies inside.
            int cur_tick = this.HasWeekDay ? this.GetWeekDayTick(cur_timedata) : this.GetDayTick(cur_timedata);
            
            // Each branch tests only the condition that would flip the current state, and the open
            // and close tests are complements, so afterwards IsOpen equals the InOpenTime result
            // for cur_tick.
            if (this.cross_year)
            {
                if (!IsOpen)
                {
                    if (cur_tick >= begin_tick || cur_tick < end_tick)
                        IsOpen = true;
                }
                else
                {
                    if (cur_tick < begin_tick && cur_tick >= end_tick)
                        IsOpen = false;
                }
            }
            else
            {
                if (!IsOpen)
                {
                    if (cur_tick >= begin_tick && cur_tick < end_tick)
                        IsOpen = true;
                }
                else
                {
                    if (cur_tick < begin_tick || cur_tick >= end_tick)
                        IsOpen = false;
                }
            }
        }
        return IsOpen;
    }
	/// <summary>
	/// Chooses the format in the same priority as Check: weekly, then dated (every month when
	/// BeginMonth is -1), then daily or all-day. WEEK_NAME has eight slots, so a weekly row needs
	/// weekdays from 0 to 7.
	/// </summary>
	public string TimeString
	{
		get
		{
			if (HasWeekDay)
			{
				return string.Format(TIMESTR_EVERY_WEEK, WEEK_NAME[BeginWeekDay],
					BeginHour, BeginMinute, WEEK_NAME[EndWeekDay], EndHour, EndMinute);
			}
			else if (HasDay)
			{
				if (BeginMonth == -1)
				{
					return string.Format(TIMESTR_EVERY_MONTH,
						BeginDay, BeginHour, BeginMinute, EndDay, EndHour, EndMinute);
				}
				else
				{
					return string.Format(TIMESTR_MONTH_DAY,
					BeginMonth, BeginDay, BeginHour, BeginMinute,
					EndMonth, EndDay, EndHour, EndMinute);
				}
			}
			else
			{
				if (!HasTimeLimit)
					return TIMESTR_ALL_DAY;
				return string.Format(TIMESTR_EVERY_DAY, BeginHour, BeginMinute, EndHour, EndMinute);
			}
		}
	}
    /// <summary>
    /// True when the row sets no weekday, no date and no same-day hours; CheckOpen uses it to keep
    /// cross-server rows closed.
    /// </summary>
    public bool IsOpenAllDay()
    {
        return !HasWeekDay && !HasDay && !HasTimeLimit;
    }
    /// <summary>
    /// Same steps as ScheduledReference.Check plus FlushDefiniteTime, which depends on the arrays
    /// and cross_year set just before it.
    /// </summary>
    public void Check()
    {
        SetTimeData();
        if (HasWeekDay)
        {
            CheckWeekDayConfig();
        }
        else
        {
            CheckDayConfig();
        }
        FlushDefiniteTime();
    }
    private void SetTimeData()
    {
        TimeDataToArray(begin_timedata, BeginMonth, BeginDay, BeginWeekDay, BeginHour, BeginMinute);
        TimeDataToArray(end_timedata, EndMonth, EndDay, EndWeekDay, EndHour, EndMinute);
    }

    public static void TimeDataToArray(Int16[] array, Int16 month, Int16 day, Int16 weekday, Int16 hour,
        Int16 minute)
    {
        array[0] = month;
        array[1] = day;
        array[2] = weekday;
        array[3] = hour;
        array[4] = minute;
    }
    private bool CheckDayConfig()
    {
        if(HasDay)
        {
            if (BeginMonth != -1 && BeginDay == -1)
                return false;
            if (BeginHour == -1)
                return false;

            if (BeginMonth > EndMonth)
                this.cross_year = true;
        }

        if (BeginMinute == -1)
            return false;

        // begin_tick and end_tick stay 0 on any early return above, which CheckOpen reads as
        // always open.
        begin_tick = this.GetDayTick(begin_timedata);
        end_tick = this.GetDayTick(end_timedata);
		if (this.cross_year)
			return begin_tick >= end_tick;
		else
			return begin_tick <= end_tick;
    }
    private bool CheckWeekDayConfig()
    {
        if (BeginHour == -1 || BeginMinute == -1)
            return false;
        
        begin_tick = this.GetWeekDayTick(begin_timedata);
        end_tick = this.GetWeekDayTick(end_timedata);

        return begin_tick <= end_tick;
    }
    private int GetWeekDayTick(Int16[] timedata)
    {
        int tick = timedata[2] * 10000;
        tick += this.begin_timedata[3] != -1 ? timedata[3] * 100 : 0;
        tick += this.begin_timedata[4] != -1 ? timedata[4] : 0;

        return tick;
    }
    private int GetDayTick(Int16[] timedata)
    {
        int tick = this.begin_timedata[0] != -1 ? timedata[0] * 1000000 : 0;
        tick += this.begin_timedata[1] != -1 ? timedata[1] * 10000 : 0;
        tick += this.begin_timedata[3] != -1 ? timedata[3] * 100 : 0;
        tick += this.begin_timedata[4] != -1 ? timedata[4] : 0;

        return tick;
    }

    /// <summary>
    /// Absolute begin and end from FlushDefiniteTime, as converted by GlobalFun.DateTimeToUTC.
    /// </summary>
    public uint begin_time;
    public uint end_time;

    /// <summary>
    /// 结算活动开始/结束时间
    /// </summary>
    public void FlushDefiniteTime()
    {
        if (HasWeekDay)
        {
            begin_time = this.GetWeekTime(begin_timedata);
            end_time = this.GetWeekTime(end_timedata);
        }
        else
        {
            begin_time = this.GetDayTime(XYTime.ServerTime.Year, begin_timedata);
            // A year-wrapping window ends in the following year. Example: Dec 20 to Jan 5 puts the
            // end on Jan 5 of next year.
            if (cross_year)
                end_time = this.GetDayTime(XYTime.ServerTime.Year + 1, end_timedata);
            else
                end_time = this.GetDayTime(XYTime.ServerTime.Year, end_timedata);
        }
    }
    /// <summary>
    /// 获取本周星期几的时间
    /// </summary>
    private uint GetWeekTime(Int16[] timedata)
    {
		// Sunday comes back as 0 and becomes 7 to keep the 1 to 7 numbering used in the
		// subtraction below.
		int today = (int)XYTime.ServerTime.DayOfWeek;
		today = today == 0 ? 7 : today;
        // Starts from today's server date at the configured hour and minute, using 0 for a
        // component the begin side leaves at -1.
        var date = new DateTime(XYTime.ServerTime.Year, XYTime.ServerTime.Month, XYTime.ServerTime.Day,
			begin_timedata[3] != -1 ? timedata[3] : 0, begin_timedata[4] != -1 ? timedata[4] : 0, 0,
			DateTimeKind.Local);
        // Days ahead to the target weekday, 0 when it is today. Example: today Thursday (4),
        // target Monday (1) gives (1 + 7 - 4) % 7 = 4, the coming Monday.
        int dayPlus = (timedata[2] + 7 - today) % 7;
        date = date.AddDays(dayPlus);
        return Convert.ToUInt32(GlobalFun.DateTimeToUTC(date));
    }
    /// <summary>
    /// 获取month月day日对应年year的时间
    /// </summary>
    private uint GetDayTime(int year, Int16[] timedata)
    {
		// Components the begin side leaves at -1 are filled from the current server time. The
		// DateTime constructor throws ArgumentOutOfRangeException for an impossible date, such as
		// day 31 in a 30-day month.
		var date = new DateTime(year, begin_timedata[0] != -1 ? timedata[0] : XYTime.ServerTime.Month,
			begin_timedata[1] != -1 ? timedata[1] : XYTime.ServerTime.Day, begin_timedata[3] != -1 ? timedata[3] : XYTime.ServerTime.Hour,
			begin_timedata[4] != -1 ? timedata[4] : XYTime.ServerTime.Minute, 0, DateTimeKind.Local);
        return Convert.ToUInt32(GlobalFun.DateTimeToUTC(date));
    }

    #region implements PropDefine
    /// <summary>
    /// Same parsing rules as ScheduledReference.LoadReference: blank numeric cells become 0 and
    /// flags need exactly "1".
    /// </summary>
    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        //基本信息
        Int16.TryParse(resource_reader.GetValueByCol("ID"), out ID);
        Name = resource_reader.GetValueByCol("Name");
        Int16.TryParse(resource_reader.GetValueByCol("EditionType"), out EditionType);
        Close = resource_reader.GetValueByCol("Close") == "1";
        Int16.TryParse(resource_reader.GetValueByCol("BeginMonth"), out BeginMonth);
        Int16.TryParse(resource_reader.GetValueByCol("BeginDay"), out BeginDay);
        Int16.TryParse(resource_reader.GetValueByCol("BeginWeekDay"), out BeginWeekDay);
        Int16.TryParse(resource_reader.GetValueByCol("BeginHour"), out BeginHour);
        Int16.TryParse(resource_reader.GetValueByCol("BeginMinute"), out BeginMinute);
        Int16.TryParse(resource_reader.GetValueByCol("EndMonth"), out EndMonth);
        Int16.TryParse(resource_reader.GetValueByCol("EndDay"), out EndDay);
        Int16.TryParse(resource_reader.GetValueByCol("EndWeekDay"), out EndWeekDay);
        Int16.TryParse(resource_reader.GetValueByCol("EndHour"), out EndHour);
        Int16.TryParse(resource_reader.GetValueByCol("EndMinute"), out EndMinute);

        Int32.TryParse(resource_reader.GetValueByCol("MinLevel"), out MinLevel);
        Int32.TryParse(resource_reader.GetValueByCol("MaxLevel"), out MaxLevel);
		Award = resource_reader.GetValueByCol("Award");
		IsDaily = resource_reader.GetValueByCol("IsDaily") == "1";
		IsGroup = resource_reader.GetValueByCol("IsGroup") == "1";
		IsHot = resource_reader.GetValueByCol("IsHot") == "1";
		IsCross = resource_reader.GetValueByCol("IsCross") == "1";
		Int16.TryParse(resource_reader.GetValueByCol("FreeEnterCount"), out FreeEnterCount);
		Int16.TryParse(resource_reader.GetValueByCol("PayEnterCount"), out PayEnterCount);
		Int16.TryParse(resource_reader.GetValueByCol("SinglePay"), out SinglePay);

        Int32.TryParse(resource_reader.GetValueByCol("Category"), out Category);
        Int32.TryParse(resource_reader.GetValueByCol("AssType"), out AssType);

        // A RewardItem parse failure is rethrown with the row ID in front of the original
        // exception text.
        try
        {
            Type item_config_type = StructListToXML.GetStructListType("ItemConfig[]");
            string xml = resource_reader.GetValueByCol("RewardItem");
            Array objects = StructListToXML.XMLToArray(xml, item_config_type);
            RewardItem = (ItemConfig[])objects;
        }
        catch (Exception e)
        {
            throw new Exception(String.Format("ID:{0} {1} ", ID, e.ToString()));
        }

        Int16.TryParse(resource_reader.GetValueByCol("GroupLevel"), out GroupLevel);
		InitOpen = resource_reader.GetValueByCol("InitOpen") == "1";
		Int32.TryParse(resource_reader.GetValueByCol("OpenMoney"), out OpenMoney);

		Comment = resource_reader.GetValueByCol("Comment");
		Icon = resource_reader.GetValueByCol("Icon");
		PushIcon = resource_reader.GetValueByCol("PushIcon");
    }
    #endregion
}
