/// <summary>
/// 国王特权
/// </summary>
public enum KingSpecialEnum
{
    /// <summary>
    /// 赠送国礼
    /// </summary>
    SendGift = 0,

    /// <summary>
    /// 国王发布任务
    /// </summary>
    PublishTask,

    /// <summary>
    /// 称号奖励
    /// </summary>
    KingApprid,

    /// <summary>
    /// 警告边境勿攻
    /// </summary>
    BorderAlert,

    /// <summary>
    /// 国家禁言
    /// </summary>
    ForbidSpeak
}
