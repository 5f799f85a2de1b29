/// <summary>
/// 版本类型(Global.edition_type的取值, 同EditionType)
/// </summary>
public enum EMClientEdition
{
    EM_Edition_Stage1_shenguan = -1,   //神冠一期(本客户端没有这个版本)
}
