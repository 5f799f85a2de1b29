// 物品变化的来源（服务器 C2SItem 的日志类型）
public enum ItemLogDef
{
    /// <summary>
    /// Each member's value is the hex code that ends its own name.
    /// </summary>
    ITEM_LOG_OPER_TYPE_07 = 0x07,
    ITEM_LOG_OPER_TYPE_0B = 0x0B,
    ITEM_LOG_OPER_TYPE_32 = 0x32,
    ITEM_LOG_OPER_TYPE_53 = 0x53,
}
