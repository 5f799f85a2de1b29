/// <summary>
/// 充值回馈领取东西的状态
/// </summary>
public enum ChargeAwardStatus
{
    NOT_CHARGE_ENOUGH = 0, //充值的钱不够 不能领取
    CAN_RECEIVE = 1,       //可以领取
    RECEIVED = 2           //已经领取
}
