/// <summary>
/// 物品功能（FunItemConf.FuncID）：礼包产出的道具（同FunItemConf.AddItem）
/// </summary>
public enum Item_Func_Type
{
    Present = 26,
}
