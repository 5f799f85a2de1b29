/// <summary>
/// 版本类型(Global.edition_type的取值, 同EditionType)
/// </summary>
public enum CST_EDITION_TYPE
{
    VIETNAM = EditionType.Vn,   //越南
}
