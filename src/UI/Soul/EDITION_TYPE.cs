/// <summary>
/// 版本类型(Global.edition_type的取值, 同EditionType)
/// </summary>
public enum EDITION_TYPE
{
    INTERNAL = EditionType.Default,   //国内
    OYHX = EditionType.Default,       //国内
    JAPAN_EDITION = -1,               //日本版(本客户端没有这个版本)
}
