/// <summary>
/// 服务器回执的结果编号
/// </summary>
public enum SystemNoticeID
{
    eSNID_QuestAcceptSucceess = AcceptQuestResult.Ok,   //接受任务成功
}
