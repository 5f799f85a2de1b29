/// <summary>
/// 功能开放编号（FuncOpenDefine中的功能）
/// </summary>
public class FuncOpen
{
    /// <summary>
    /// Every constant is a compile-time alias of a FuncOpenDefine id, so it compares directly with
    /// FuncOpenDefine values. The sources mix whole-function ids (Func_ names) and single-tab ids
    /// (Tab_ names), so the constants here cover both levels.
    /// </summary>
    public const int EQUIP_ENHANCE = FuncOpenDefine.Func_Equip;            //装备强化
    public const int EQUIP_RECAST = FuncOpenDefine.Tab_EquipRandom;        //装备洗炼
    public const int EQUIP_COMPOSE = FuncOpenDefine.Tab_EquipConbine;      //装备进阶
    public const int SOUL = FuncOpenDefine.Func_Soul;                      //战魂
    public const int SOUL_POSITION_EQUIP = FuncOpenDefine.Tab_SoulUp;      //战魂培养
    public const int FUNC_STAR = FuncOpenDefine.Tab_Stars_1;               //占星
    public const int PET_ADVANCE = FuncOpenDefine.Tab_PetAdvance;          //坐骑进阶
    public const int WING_ADVANCE = FuncOpenDefine.Func_Wing;              //羽翼
    public const int GOD_WEAPON_OPEN = FuncOpenDefine.Func_Weapon;         //神兵
    public const int SPIRITUAL_OPEN = FuncOpenDefine.Func_Spiritual;       //灵脉
    public const int TOY = FuncOpenDefine.Func_Toy;                        //宠物
}
