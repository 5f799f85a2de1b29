/// <summary>
/// 主界面奖励图标用到的活动ID(与活动表ActivityType一致)
/// </summary>
public enum Activity1
{
    ActivityTLLoginGift = 52,       //登录送礼
    ActivityCrossBattle1V1 = 64,    //跨服竞技场1v1
    ActivityCrossBattle3V3 = 65,    //跨服竞技场3v3
    ActivityLuckyWheel = 66,        //幸运大转盘
    ActivityLuckRedEnvelope = 70,   //福运红包
}
