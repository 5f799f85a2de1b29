// 物品功能编号（FunItemConf.FuncID）
public enum FunItemDef
{
    ITEM_EFFECT_BUFF = 3,               //加 BUFF
    ITEM_EFFECT_RELIVE = 13,            //复活
    ITEM_EFFECT_MILITARY = 27,          //加军令
    ITEM_EFFECT_EXT_FASHIONCELL = 34,   //扩展时装格
}
