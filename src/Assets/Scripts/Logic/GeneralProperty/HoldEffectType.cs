/// <summary>
/// 持续效果（属性）类型（EditorEnum描述为显示名与美术字）
/// 编号同角色属性 Proto.PropertyType（装备、套装的 HoldEffect funcid）
/// </summary>
public class HoldEffectType
{
    /// <summary>
    /// EditorEnumDescribe&lt;HoldEffectType&gt; keys each entry by the constant's value, which
    /// comes from Proto.PropertyType. The first attribute argument is only stored as the
    /// attribute's ID and plays no part in lookups.
    /// </summary>
    [EditorEnum(13, "生命", "生命")]
    public const int MAX_HP = (int)Proto.PropertyType.PROP_MAXHP;
    [EditorEnum(14, "攻击", "攻击")]
    public const int NORMAL_ATK = (int)Proto.PropertyType.PROP_NORMAL_ATK;
    [EditorEnum(15, "防御", "防御")]
    public const int NORMAL_DEF = (int)Proto.PropertyType.PROP_NORMAL_DEF;
    [EditorEnum(16, "命中", "命中")]
    public const int HIT_VALUE = (int)Proto.PropertyType.PROP_HIT;
    /// <summary>
    /// Reflection finds these entries because const fields are public static, which is the binding
    /// EditorEnumDescribe scans.
    /// </summary>
    [EditorEnum(10, "闪避", "闪避")]
    public const int DODGE_VALUE = (int)Proto.PropertyType.PROP_DODGE;
    [EditorEnum(18, "暴击", "暴击")]
    public const int CRIT_VALUE = (int)Proto.PropertyType.PROP_CRIT;
    [EditorEnum(19, "抗暴", "抗暴")]
    public const int CRIT_AVOID_VALUE = (int)Proto.PropertyType.PROP_CRIT_AVOID;
    /// <summary>
    /// Name and Display are given the same text here. SetName and SetDisplay replace them
    /// independently, so a language pack must set both to keep them equal.
    /// </summary>
    [EditorEnum(20, "暴击倍率", "暴击倍率")]
    public const int CRIT_MULTI = (int)Proto.PropertyType.PROP_CRIT_MULTI;
    [EditorEnum(21, "风攻", "风攻")]
    public const int WIND_ATK = (int)Proto.PropertyType.PROP_WIND_ATK;
    [EditorEnum(22, "风防", "风防")]
    public const int WIND_DEF = (int)Proto.PropertyType.PROP_WIND_DEF;
    [EditorEnum(23, "雷攻", "雷攻")]
    public const int THUNDER_ATK = (int)Proto.PropertyType.PROP_THUNDER_ATK;
    [EditorEnum(24, "雷防", "雷防")]
    public const int THUNDER_DEF = (int)Proto.PropertyType.PROP_THUNDER_DEF;
    [EditorEnum(25, "火攻", "火攻")]
    public const int FIRE_ATK = (int)Proto.PropertyType.PROP_FIRE_ATK;
    [EditorEnum(26, "火防", "火防")]
    public const int FIRE_DEF = (int)Proto.PropertyType.PROP_FIRE_DEF;
    [EditorEnum(27, "攻击速度", "攻击速度")]
    public const int ATK_SPEED = (int)Proto.PropertyType.PROP_ATK_SPEED;
    /// <summary>
    /// Entries are found by value, so their declaration order does not matter.
    /// </summary>
    [EditorEnum(28, "生命恢复", "生命恢复")]
    public const int HP_RET = (int)Proto.PropertyType.PROP_HP_RET;
}
