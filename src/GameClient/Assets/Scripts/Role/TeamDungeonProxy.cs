// 组队副本配置的比率基数
public static class TeamDungeonProxy
{
    public const int TenThousand = 10000;   //万分比
}
