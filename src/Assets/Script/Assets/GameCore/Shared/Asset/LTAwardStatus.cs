/// <summary>
/// 限时奖励奖品的状态
/// </summary>
public enum LTAwardStatus
{
    TIME_OUT = 0,          //时间不符合 
    CAN_RECEIVE = 1,       //可以领取
    RECEIVED = 2,          //已经领取
    NOT_OPEN = 3			//条件不符合
}
