public enum QuestTimeDownType
{
    QTDT_inline = 0,        //  任务时间扣除的类型(在线 离线)
    QTDT_offline = 1
}
