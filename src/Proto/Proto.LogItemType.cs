public partial class Proto
{
    // 物品变化的日志类型(随物品数据下发)
    public enum LogItemType
    {
        /// <summary>
        /// Because it is 0, this is also default(LogItemType) for any unset field.
        /// </summary>
        LOG_ITEM_OP_TYPE_DEFAULT = 0,
    }
}
