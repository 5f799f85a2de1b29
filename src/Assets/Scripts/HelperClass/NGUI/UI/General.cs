/// <summary>
/// 版本类型(Global.edition_type的取值, 同EditionType)
/// </summary>
public class General
{
    public enum EditionType
    {
        GoldVIP = -1,   //金牌VIP版(本客户端没有这个版本)
    }
}
