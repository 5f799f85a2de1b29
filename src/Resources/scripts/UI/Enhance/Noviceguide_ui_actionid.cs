/// <summary>
/// 装备强化界面的新手引导步骤
/// </summary>
public enum Noviceguide_ui_actionid
{
    WEAPEN_RANDOM_ATTRIBUTE = (int)NoviceGuideConditionType.BuyEquipOpenID,    //装备洗炼
    WEAPEN_QUALITY_LEVEL_UP = 22,                                         //装备进阶
}
