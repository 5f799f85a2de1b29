/// <summary>
/// 角色面板显示的属性编号(服务器的Proto.PropertyType)
/// </summary>
public class CreatureBaseInfo
{
    /// <summary>
    /// Each constant is the server enum value cast to int, so it works where an int property id is
    /// expected and always matches the server numbering.
    /// </summary>
    public const int Level = (int)Proto.PropertyType.PROP_LEVEL;
    public const int Camp = (int)Proto.PropertyType.PROP_CAMP;
    public const int HP = (int)Proto.PropertyType.PROP_HP;
    public const int MaxHP = (int)Proto.PropertyType.PROP_MAXHP;
    public const int NormalAtk = (int)Proto.PropertyType.PROP_NORMAL_ATK;
    public const int NormalDef = (int)Proto.PropertyType.PROP_NORMAL_DEF;
    public const int Hit = (int)Proto.PropertyType.PROP_HIT;
    public const int Dodge = (int)Proto.PropertyType.PROP_DODGE;
    public const int Crit = (int)Proto.PropertyType.PROP_CRIT;
    public const int CritAvoid = (int)Proto.PropertyType.PROP_CRIT_AVOID;
    /// <summary>
    /// WinAtk and WinDef map to the PROP_WIND_ values.
    /// </summary>
    public const int WinAtk = (int)Proto.PropertyType.PROP_WIND_ATK;
    public const int FireAtk = (int)Proto.PropertyType.PROP_FIRE_ATK;
    public const int ThunderAtk = (int)Proto.PropertyType.PROP_THUNDER_ATK;
    public const int WinDef = (int)Proto.PropertyType.PROP_WIND_DEF;
    public const int FireDef = (int)Proto.PropertyType.PROP_FIRE_DEF;
    public const int ThunderDef = (int)Proto.PropertyType.PROP_THUNDER_DEF;
    /// <summary>
    /// Inside this class, OfficialPosition names this constant and hides any type of the same name.
    /// </summary>
    public const int OfficialPosition = (int)Proto.PropertyType.PROP_OFFICIAL_POSITION;
    /// <summary>
    /// These three keep the ROLE_PROP_ prefix but are built the same way as the rest.
    /// </summary>
    public const int ROLE_PROP_EXP = (int)Proto.PropertyType.PROP_EXP;
    public const int ROLE_PROP_HONOR = (int)Proto.PropertyType.PROP_HONOR;
    public const int ROLE_PROP_FIGHT_VALUE = (int)Proto.PropertyType.PROP_FIGHT_VALUE;
}
