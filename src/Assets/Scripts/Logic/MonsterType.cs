// 怪物类型（RoleReference.monster_type）
public static class MonsterType
{
    /// <summary>
    /// Each predicate is a plain equality test, so NORMAL has no helper and any value outside 0–4
    /// fails all four checks.
    /// </summary>
    public const int NORMAL = 0;    //普通
    public const int ELITE = 1;     //精英
    public const int BOSS = 2;      //首领
    public const int TOWER = 3;     //箭塔
    public const int THROWER = 4;   //投石车

    public static bool IsElite(int type) { return type == ELITE; }
    public static bool IsBoss(int type) { return type == BOSS; }
    public static bool IsTower(int type) { return type == TOWER; }
    public static bool IsThrower(int type) { return type == THROWER; }
}
