// 奖励配置的功能编号（AwardCfg.FuncID）
public static class ItemAward
{
    /// <summary>
    /// Values are the AwardCfg.FuncID numbers, so renumbering them would change which award
    /// function they name.
    /// </summary>
    public enum FIFO
    {
        ITEM_FUNC = 1,  //增加物品（AwardCfg.AddItem）
    }
}
