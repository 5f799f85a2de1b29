/// <summary>
/// 引导标记：功能开放引导完成后设置的标记（即FuncOpenDefine的功能编号）
/// </summary>
public enum GuideFlag
{
    /// <summary>
    /// Unlike the other members, which take FuncOpenDefine ids, this one takes a
    /// ClientTempValueType value through an explicit int cast.
    /// </summary>
    GUIDE_SKILL = (int)ClientTempValueType.GuideSeriesFlag3,              //技能
    GUIDE_EQUIP_FLAG = FuncOpenDefine.Func_Equip,                    //装备强化
    GUIDE_EQUIP_FORGE = FuncOpenDefine.Tab_EquipForge,               //装备锻造
    GUIDE_EQUIP_COMBINE = FuncOpenDefine.Tab_EquipConbine,           //装备进阶
    GUIDE_SOUL_POSITION_EQUIP = FuncOpenDefine.Tab_SoulUp,           //战魂培养
    GUIDE_STAR = FuncOpenDefine.Tab_Stars_1,                         //占星
}
