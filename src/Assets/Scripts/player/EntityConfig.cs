// 实体配置常量
public static class EntityConfig
{
    // 职业：COMMON 为全职业通用（物品表 occupation = 100）
    public static class Occupation
    {
        public const int COMMON = 100;
    }
}
