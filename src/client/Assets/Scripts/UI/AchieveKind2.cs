/// <summary>
/// 成就二级分类(成就表AchieveKind2列), EditorEnum的ID是所属的一级分类AchieveKind1
/// </summary>
public class AchieveKind2
{
    /// <summary>
    /// Each value's hundreds digit equals its EditorEnum parent, so dividing by 100 recovers the
    /// first-level id; 101 to 111 sit under Sys_Ability, which is 1.
    /// </summary>
    [EditorEnum(AchieveKind1.Sys_Ability, "竞技", "")]
    public const int Ability_Pk = 101;
    [EditorEnum(AchieveKind1.Sys_Ability, "装备", "")]
    public const int Ability_Equip = 102;
    [EditorEnum(AchieveKind1.Sys_Ability, "强化", "")]
    public const int Ability_Deuce = 103;
    [EditorEnum(AchieveKind1.Sys_Ability, "阵法", "")]
    public const int Ability_Fom = 104;
    [EditorEnum(AchieveKind1.Sys_Ability, "洗练", "")]
    public const int Ability_Wash = 105;
    [EditorEnum(AchieveKind1.Sys_Ability, "羽翼", "")]
    public const int Ability_Wing = 106;
    [EditorEnum(AchieveKind1.Sys_Ability, "VIP", "")]
    public const int Ability_Vip = 107;
    [EditorEnum(AchieveKind1.Sys_Ability, "秘宝", "")]
    public const int Ability_Mibao = 108;
    [EditorEnum(AchieveKind1.Sys_Ability, "武圣", "")]
    public const int Ability_WSSS = 109;
    [EditorEnum(AchieveKind1.Sys_Ability, "竞技场", "")]
    public const int Ability_JJC = 110;
    /// <summary>
    /// JingJie, 111, closes the Sys_Ability range that began at 101.
    /// </summary>
    [EditorEnum(AchieveKind1.Sys_Ability, "境界", "")]
    public const int Ability_JingJie = 111;
    /// <summary>
    /// Combat entries start at 201 because Sys_Combat is 2; for example, 203 / 100 = 2.
    /// </summary>
    [EditorEnum(AchieveKind1.Sys_Combat, "杀怪", "")]
    public const int Combat_Monster = 201;
    [EditorEnum(AchieveKind1.Sys_Combat, "副本", "")]
    public const int Combat_Instance = 202;
    [EditorEnum(AchieveKind1.Sys_Combat, "声望", "")]
    public const int Combat_Prestige = 203;
    /// <summary>
    /// PetInstance, 204, ends the combat range.
    /// </summary>
    [EditorEnum(AchieveKind1.Sys_Combat, "坐骑副本", "")]
    public const int Combat_PetInstance = 204;
    /// <summary>
    /// Life entries 301 and 302 match Sys_Life, which is 3.
    /// </summary>
    [EditorEnum(AchieveKind1.Sys_Life, "组队", "")]
    public const int Life_Team = 301;
    [EditorEnum(AchieveKind1.Sys_Life, "个人", "")]
    public const int Life_Single = 302;
    /// <summary>
    /// Battlefield entries run from 401 to 411 under Sys_BattleField, which is 4; the next entry
    /// here would take 412 to keep the pattern.
    /// </summary>
    [EditorEnum(AchieveKind1.Sys_BattleField, "帮会", "")]
    public const int BattleField_Guild = 401;
    [EditorEnum(AchieveKind1.Sys_BattleField, "帮会领地", "")]
    public const int BattleField_guildHouse = 402;
    [EditorEnum(AchieveKind1.Sys_BattleField, "帮会王城", "")]
    public const int BattleField_guildCapital = 403;
    [EditorEnum(AchieveKind1.Sys_BattleField, "帮会城池", "")]
    public const int BattleField_guildCity = 404;
    [EditorEnum(AchieveKind1.Sys_BattleField, "帮会港口", "")]
    public const int BattleField_guildPort = 405;
    [EditorEnum(AchieveKind1.Sys_BattleField, "御前比武", "")]
    public const int BattleField_Kingnode = 406;
    [EditorEnum(AchieveKind1.Sys_BattleField, "巅峰竞技", "")]
    public const int BattleField_peakPvp = 407;
    [EditorEnum(AchieveKind1.Sys_BattleField, "世界BOSS", "")]
    public const int BattleField_WorldBoss = 408;
    [EditorEnum(AchieveKind1.Sys_BattleField, "世界战场", "")]
    public const int BattleField_worldFight = 409;
    [EditorEnum(AchieveKind1.Sys_BattleField, "国战", "")]
    public const int BattleField_war = 410;
    /// <summary>
    /// Family, 411, is the last entry; like every value from 401 on, its parent is Sys_BattleField.
    /// </summary>
    [EditorEnum(AchieveKind1.Sys_BattleField, "家族", "")]
    public const int BattleField_Family = 411;
}
