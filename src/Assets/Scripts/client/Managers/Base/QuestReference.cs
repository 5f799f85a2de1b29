/*
 * Holds one row of the quest table and the helpers built on it. LoadReference fills every field
 * from named columns: numbers are read with TryParse, flags are true only for the text "1", and
 * list columns are converted from XML text into typed arrays. RebuildConditionList and
 * BuildHolidayRange derive state from those fields. They must therefore run after loading, and
 * again whenever a field they read changes. GetCompleteDesc reads the conditions from the last
 * rebuild, and the talk helpers split NPC dialogue on '|' into indexed lines.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 任务表一行：接交任务的NPC、类型（日常/节日/帮会）、互斥组、条件、奖励与对白
/// </summary>
public class QuestReference : PropDefine
{
    /// <summary>
    /// 节日任务的开放日期（月-日），可跨年
    /// </summary>
    public class DayRange
    {
        public int BeginMonth;
        public int BeginDay;
        public int EndMonth;
        public int EndDay;

        /// <summary>
        /// Month and day are encoded as month*100+day, so 3-15 becomes 315 and 12-31 becomes 1231,
        /// which keeps calendar order within one year.
        /// </summary>
        public bool IsDayInRange(DateTime dt)
        {
            int begin = BeginMonth * 100 + BeginDay;
            int end = EndMonth * 100 + EndDay;
            int day = dt.Month * 100 + dt.Day;
            // For an ordinary range such as 501 to 507, the day must lie between both ends,
            // inclusive.
            if (begin <= end)
            {
                return day >= begin && day <= end;
            }
            // A range whose begin is later than its end wraps over the new year. With 1225 to 105,
            // Dec 28 (1228) passes by day >= begin and Jan 3 (103) passes by day <= end, while Jul
            // 1 (701) fails both.
            return day >= begin || day <= end;
        }
    }

    public short ID;
    public string Name;
    public short TaskType;
    public short HolidayType;
    public short CleanType;
    public int RepeatCount;
    public int QuestGroup;
    public int Mutex;
    public int InGroup;
    public int Camp;
    public int MinPlayerLevel;
    public int StartNpcTypeId;
    public int EndNpcTypeId;
    public bool NoCancel;
    public bool HideCondition;
    public bool IsAutoMoveEnable_Npc;
    public bool IsAutoMoveEnable_Condition;
    public string TaskDesc;
    public string CompleteDesc;
    public string UseItemEx_Desc;
    public string StartNpcTalk;
    public string EndNpcTalk;
    public string HolidayBegin;
    public string HolidayEnd;
    public int AwardExp;
    public int AwardMoney;
    public int AwardGroupContribution;
    public int AwardGroupMoney;
    public ItemConfig[] AwardItem;
    public ItemConfig[] CollectItem;
    public AreaConfig[] GotoArea;
    public HasSkillConfig[] HasSkill;
    public NPCConfig[] KillMonster;
    public int UpgradeToLevel;
    public int NoItem;
    public ItemConfig[] UseItemEx;
    public QuestMapObjectConfig[] TriggerMapObject;
    public QuestConditionCfg[] ConditionCfg;
    public QuestGroupSetting[] GroupSetting;

    /// <summary>
    /// Null until BuildHolidayRange succeeds; a failed build leaves any earlier range in place.
    /// </summary>
    public DayRange HolidayRange;

    /// <summary>
    /// Starts empty, so GetCompleteDesc returns no lines until RebuildConditionList runs.
    /// </summary>
    private QuestCompleteCondition.List conditions_ = new QuestCompleteCondition.List();

    /// <summary>
    /// Widens ID to int; QuestListGroupByMap sorts quests by it.
    /// </summary>
    public int QuestId
    {
        get { return ID; }
    }

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        // A column that fails to parse leaves its field at 0, because TryParse writes the default
        // on failure, and no error is reported. ID is a short, so a value outside -32768 to 32767
        // also gives 0.
        short.TryParse(resource_reader.GetValueByCol("ID"), out this.ID);
        this.Name = resource_reader.GetValueByCol("Name");
        short.TryParse(resource_reader.GetValueByCol("TaskType"), out this.TaskType);
        short.TryParse(resource_reader.GetValueByCol("HolidayType"), out this.HolidayType);
        short.TryParse(resource_reader.GetValueByCol("CleanType"), out this.CleanType);
        int.TryParse(resource_reader.GetValueByCol("RepeatCount"), out this.RepeatCount);
        int.TryParse(resource_reader.GetValueByCol("QuestGroup"), out this.QuestGroup);
        int.TryParse(resource_reader.GetValueByCol("Mutex"), out this.Mutex);
        int.TryParse(resource_reader.GetValueByCol("InGroup"), out this.InGroup);
        int.TryParse(resource_reader.GetValueByCol("Camp"), out this.Camp);
        int.TryParse(resource_reader.GetValueByCol("MinPlayerLevel"), out this.MinPlayerLevel);
        int.TryParse(resource_reader.GetValueByCol("StartNpcTypeId"), out this.StartNpcTypeId);
        int.TryParse(resource_reader.GetValueByCol("EndNpcTypeId"), out this.EndNpcTypeId);
        // Flags are true only for the exact text "1"; text such as "true" or " 1" reads as false.
        this.NoCancel = resource_reader.GetValueByCol("NoCancel") == "1";
        this.HideCondition = resource_reader.GetValueByCol("HideCondition") == "1";
        this.IsAutoMoveEnable_Npc = resource_reader.GetValueByCol("IsAutoMoveEnable_Npc") == "1";
        this.IsAutoMoveEnable_Condition = resource_reader.GetValueByCol("IsAutoMoveEnable_Condition") == "1";
        this.TaskDesc = resource_reader.GetValueByCol("TaskDesc");
        this.CompleteDesc = resource_reader.GetValueByCol("CompleteDesc");
        this.UseItemEx_Desc = resource_reader.GetValueByCol("UseItemEx_Desc");
        this.StartNpcTalk = resource_reader.GetValueByCol("StartNpcTalk");
        this.EndNpcTalk = resource_reader.GetValueByCol("EndNpcTalk");
        this.HolidayBegin = resource_reader.GetValueByCol("HolidayBegin");
        this.HolidayEnd = resource_reader.GetValueByCol("HolidayEnd");
        int.TryParse(resource_reader.GetValueByCol("AwardExp"), out this.AwardExp);
        int.TryParse(resource_reader.GetValueByCol("AwardMoney"), out this.AwardMoney);
        int.TryParse(resource_reader.GetValueByCol("AwardGroupContribution"), out this.AwardGroupContribution);
        int.TryParse(resource_reader.GetValueByCol("AwardGroupMoney"), out this.AwardGroupMoney);
        // Each list column's XML text is turned into an array of the named config type. The type
        // string passed to GetStructListType and the cast name the same array type on every line
        // here.
        this.AwardItem = (ItemConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("AwardItem"), StructListToXML.GetStructListType("ItemConfig[]"));
        this.CollectItem = (ItemConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("CollectItem"), StructListToXML.GetStructListType("ItemConfig[]"));
        this.GotoArea = (AreaConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("GotoArea"), StructListToXML.GetStructListType("AreaConfig[]"));
        this.HasSkill = (HasSkillConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("HasSkill"), StructListToXML.GetStructListType("HasSkillConfig[]"));
        this.KillMonster = (NPCConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("KillMonster"), StructListToXML.GetStructListType("NPCConfig[]"));
        int.TryParse(resource_reader.GetValueByCol("UpgradeToLevel"), out this.UpgradeToLevel);
        int.TryParse(resource_reader.GetValueByCol("NoItem"), out this.NoItem);
        this.UseItemEx = (ItemConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("UseItemEx"), StructListToXML.GetStructListType("ItemConfig[]"));
        this.TriggerMapObject = (QuestMapObjectConfig[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("TriggerMapObject"), StructListToXML.GetStructListType("QuestMapObjectConfig[]"));
        this.ConditionCfg = (QuestConditionCfg[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("ConditionCfg"), StructListToXML.GetStructListType("QuestConditionCfg[]"));
        this.GroupSetting = (QuestGroupSetting[])StructListToXML.XMLToArray(resource_reader.GetValueByCol("GroupSetting"), StructListToXML.GetStructListType("QuestGroupSetting[]"));
    }

    /// <summary>
    /// 按表中的条件列构造任务的完成条件
    /// </summary>
    public void RebuildConditionList()
    {
        // Replaces the list rather than clearing it, so a rebuild starts from scratch and keeps
        // nothing from an earlier build.
        conditions_ = new QuestCompleteCondition.List();
        // Most Create calls receive only their own column, but UseItem, UseItemRandom and
        // TriggerMapObject receive the whole quest.
        QuestCompleteCondition.CollectAnyOne.Create(CollectItem, conditions_);
        QuestCompleteCondition.Goto.Create(GotoArea, conditions_);
        QuestCompleteCondition.HasSkill.Create(HasSkill, conditions_);
        QuestCompleteCondition.KillMultiMonster.Create(KillMonster, conditions_);
        QuestCompleteCondition.UpgradeToLevel.Create(UpgradeToLevel, conditions_);
        QuestCompleteCondition.NoItem.Create(NoItem, conditions_);
        QuestCompleteCondition.UseItem.Create(this, conditions_);
        QuestCompleteCondition.UseItemRandom.Create(this, conditions_);
        QuestCompleteCondition.TriggerMapObject.Create(this, conditions_);
        QuestCompleteCondition.KillMonsterLevelRange.Create(ConditionCfg, conditions_);
    }

    /// <summary>
    /// Returns one text per built condition, asking each one for its description against the quest
    /// passed in, which need not be this instance. The capacity is preset to the condition count.
    /// </summary>
    public List<string> GetCompleteDesc(QuestReference qr)
    {
        List<string> desc = new List<string>(conditions_.Count);
        foreach (QuestCompleteCondition.Base condition in conditions_)
        {
            desc.Add(condition.GetCompleteDesc(qr).Text);
        }
        return desc;
    }

    /// <summary>
    /// 由HolidayBegin、HolidayEnd（"月-日"）构造节日开放日期
    /// </summary>
    public bool BuildHolidayRange()
    {
        // The range is filled in a local and assigned only when both ends parse, so a bad end
        // never leaves a half-filled range on the quest.
        DayRange range = new DayRange();
        if (!ParseMonthDay(HolidayBegin, out range.BeginMonth, out range.BeginDay)
            || !ParseMonthDay(HolidayEnd, out range.EndMonth, out range.EndDay))
        {
            return false;
        }
        HolidayRange = range;
        return true;
    }

    /// <summary>
    /// Accepts only "M-D" with exactly one '-', both parts integers, month 1 to 12 and day 1 to 31.
    /// For example, "2-14" gives 2 and 14, while "2-14-1", "13-1", null or "" fail. Day is not
    /// checked against the month's length, so "2-30" passes.
    /// </summary>
    static bool ParseMonthDay(string text, out int month, out int day)
    {
        month = 0;
        day = 0;
        string[] parts = string.IsNullOrEmpty(text) ? new string[0] : text.Split('-');
        return parts.Length == 2 && int.TryParse(parts[0], out month) && int.TryParse(parts[1], out day)
            && month >= 1 && month <= 12 && day >= 1 && day <= 31;
    }

    // NPC对白：多个选项以'|'分隔
    public int GetStartNpcTalkCount()
    {
        // Counts the '|'-separated pieces. Null or empty text counts 0, and "a||b" counts 3, with
        // an empty middle line.
        return SplitTalk(StartNpcTalk).Length;
    }

    public string GetStartNpcTalk(int index)
    {
        return GetTalk(StartNpcTalk, index);
    }

    /// <summary>
    /// Same count as the one above, but for EndNpcTalk.
    /// </summary>
    public int GetGetEndNpcTalkCount()
    {
        return SplitTalk(EndNpcTalk).Length;
    }

    public string GetEndNpcTalk(int index)
    {
        return GetTalk(EndNpcTalk, index);
    }

    static string[] SplitTalk(string talk)
    {
        return string.IsNullOrEmpty(talk) ? new string[0] : talk.Split('|');
    }

    /// <summary>
    /// Splits the text again on every call. An index outside 0 to count-1 returns an empty string
    /// instead of throwing.
    /// </summary>
    static string GetTalk(string talk, int index)
    {
        string[] talks = SplitTalk(talk);
        return index >= 0 && index < talks.Length ? talks[index] : string.Empty;
    }
}
