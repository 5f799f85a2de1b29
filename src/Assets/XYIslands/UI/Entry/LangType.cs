/// <summary>
/// 语言版本(Global.edition_type的取值, 同EditionType)
/// </summary>
public enum LangType
{
    Thailand = -1,   //泰国版(本客户端没有这个版本)
}
