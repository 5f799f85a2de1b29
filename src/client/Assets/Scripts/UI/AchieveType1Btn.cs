/// <summary>
/// 成就界面一级分类按钮(值与AchieveKind1一致)
/// </summary>
public enum AchieveType1Btn
{
    InvalidValue = 0,
    Ability = 1,        //能力
    Combat = 2,         //战斗
    Life = 3,           //生活
    BattleField = 4,    //战场
}
