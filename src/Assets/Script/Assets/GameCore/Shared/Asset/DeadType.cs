/// <summary>
/// 死亡选项方式
/// </summary>
public enum DeadType
{
    /// <summary>
    /// 没有任何选择,表示未死亡,或者删除角色
    /// </summary>
    DeadType_None = 0,

    /// <summary>
    /// 倒计时结束后回复到复活点
    /// </summary>
    DeadType_Countdown = 1,

    /// <summary>
    /// 有一项可选的选项
    /// </summary>
    DeadType_OneOption = 2,

    /// <summary>
    /// 两个选项,一个是倒计时结束后复活,一个立即复活或者回复到指定地图复活点
    /// </summary>
    DeadType_TwoOptions = 3,

    /// <summary>
    /// 消耗RMB原地复活
    /// </summary>
    DeadType_RMBAlive = 4,

}
