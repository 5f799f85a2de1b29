/// <summary>
/// 功能栏的分页（FuncUI.ShowChild的参数）
/// </summary>
public class FuncUITab
{
    /// <summary>
    /// Aliases of FuncUI's tab constants. Because const values are baked in at compile time, a
    /// changed FuncUI value needs a rebuild to reach these.
    /// </summary>
    public const int SKILL = FuncUI.SKILL;
    public const int EQUIP = FuncUI.EQUIP;
    public const int SOUL = FuncUI.SOUL;
    public const int PET = FuncUI.PET;
    public const int STARS = FuncUI.STAR;
    public const int WING = FuncUI.WING;
    public const int MagicWeaponPanel = FuncUI.WEAPON;
    public const int SPIRITUAL_PULSE = FuncUI.SPIRITUAL;
}
