/// <summary>
/// Flat stat block for a god weapon: HP cap, normal attack and defense, hit, dodge, crit,
/// crit-avoid, and all-attribute attack and defense, all stored as int.
/// </summary>
public struct GodWeaponPropertyConfig
{
    [FieldDefAttribute("生命值上限", 80)]
    public int max_hp;
    [FieldDefAttribute("普通攻击", 80)]
    public int normal_atk;
    [FieldDefAttribute("普通防御", 80)]
    public int normal_def;
    [FieldDefAttribute("命中值", 80)]
    public int hit_value;
    [FieldDefAttribute("闪避值", 80)]
    public int dodge_value;
    [FieldDefAttribute("暴击值", 80)]
    public int crit_value;
    [FieldDefAttribute("免暴值", 60)]
    public int critavoid_value;
    [FieldDefAttribute("全属性攻击", 80)]
    public int all_attr_atk;
    [FieldDefAttribute("全属性防御", 80)]
    public int all_attr_def;
}
