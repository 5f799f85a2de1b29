/// <summary>
/// 活跃度项目类型（EditorEnum描述为显示名）
/// 编号是活跃项在 active 配置 activeOption 里的下标（服务器 active_data_update 的 type_id）
/// </summary>
public class ActiveOptionType
{
    [EditorEnum("每月签到")]
    public const int MONTH_SIGN = 0;
    [EditorEnum("礼包兑换")]
    public const int GIFT_CARD = 1;
}
