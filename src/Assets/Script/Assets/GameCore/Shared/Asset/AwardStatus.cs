/// <summary>
/// 领取东西的状态
/// </summary>
public enum AwardStatus
{
    PREMISSION_NOT_OK = 0, //不满足条件 也称为未开放
    CAN_RECEIVE = 1,       //可以领取
    RECEIVED = 2           //已经领取
}
