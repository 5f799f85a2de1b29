/*
 * Holiday quest kinds, numbered as in the quest table's HolidayType column.
 */
namespace Quest
{
    // 节日任务类型（任务表 HolidayType）
    public enum HolidayQuestType
    {
        QUEST_HOLIDAY_NONE = 0,
        QUEST_HOLIDAY_JUST_CAN_ACCEPTED_ONECE = 1,  //只能接一次
    }
}
