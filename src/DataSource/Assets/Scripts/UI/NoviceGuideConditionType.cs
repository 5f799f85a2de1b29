/// <summary>
/// 新手引导步骤：功能栏按钮各自引导的步骤编号
/// </summary>
public enum NoviceGuideConditionType
{
    OpenBagID = 2,              //打开背包
    LearnSkillId = 4,           //学习技能
    OpenEquipActionID = 8,      //战魂开启
    SoulHoleOpenID = 12,        //战魂培养
    SoulInlayID = 14,           //战魂布阵
    BuyEquipOpenID = 16,        //装备洗炼
    EquipActionID = 20,         //装备强化
    EquipLv2ActionID = 21,      //装备锻造
    GotoStarFaceID = 26,        //占星
    OpenSkyBook = 27,           //天书
    WingOpenID = 28,            //羽翼
}
