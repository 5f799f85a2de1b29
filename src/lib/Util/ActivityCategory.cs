/// <summary>
/// 每日活动的分类（ActivityReference.Category），与活动界面的分页一致：1经验 2材料 3荣誉
/// </summary>
public static class ActivityCategory
{
    /// <summary>
    /// A category other than 1, 2 or 3 makes all three Is* checks return false.
    /// </summary>
    public const int Exp = 1;
    public const int Material = 2;
    public const int Honor = 3;

    public static bool IsExp(int category)
    {
        return category == Exp;
    }

    public static bool IsMaterial(int category)
    {
        return category == Material;
    }

    public static bool IsHonor(int category)
    {
        return category == Honor;
    }
}
