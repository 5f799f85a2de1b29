/// <summary>
/// 客户端引导标记编号
/// </summary>
public enum ClientTempValueType
{
    GuideSeriesFlag3 = 3,   //第三组引导：技能系统开放
}
