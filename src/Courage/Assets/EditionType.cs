// 版本类型：EditionType.txt 中的 edition_type 可写数字，也可写字段名（读取时转大写后按名查找）
public enum EditionType
{
    Default = 0,        // 默认（国内）
    Vn = 1,             // 越南
    Msdk = 2,           // 腾讯 MSDK（下载 gameterms.txt）
    EN_TECENT = 3,
    EN_OVERSEA = 4,
    Type_RenneVio = 5,
}
