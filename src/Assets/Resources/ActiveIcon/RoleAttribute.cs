/// <summary>
/// 活动图标关心的角色属性(值是服务器的属性编号Proto.PropertyType)
/// </summary>
public enum RoleAttribute
{
    /// <summary>
    /// Each value is cast from the server property number, so casting an attribute to int gives the
    /// server's property id directly.
    /// </summary>
    RA_HP = (int)Proto.PropertyType.PROP_HP,
    RA_MAX_HP = (int)Proto.PropertyType.PROP_MAXHP,
    RA_LEVEL = (int)Proto.PropertyType.PROP_LEVEL,
    RA_SUPPLY_MILITARYORDER_COUNT = (int)Proto.PropertyType.PROP_MILITARY_ORDERS,            //军令数
    ROLEATTR_MONTH_CARD_DAY = (int)Proto.PropertyType.PROP_MONTHCARD_BUY_DAY,               //月卡天数
    ROLEATTR_RECHARGE_AWARD_RESULT = (int)Proto.PropertyType.PROP_ACCUMULATE_PAY,           //累计充值
    ROLEATTR_ACCUM_CONSUME_POINT_AWARD = (int)Proto.PropertyType.PROP_ACCUMULATE_CONSUME,   //累计消费
    ROLEATTR_CONSUME_INGOT_AWARD = (int)Proto.PropertyType.PROP_TL_ACCUMULATE_PAY,          //限时充值元宝
    ROLEATTR_RECHARGE_AWARD_N1 = (int)Proto.PropertyType.PROP_TL_ACCUMULATE_PAY_N1,         //限时充值元宝N选1
    ROLEATTR_TREE_COUNT = 78,               //摇钱树次数(服务器没有这个属性, 次数在活动进入次数里; 取 Proto.PropertyType 之后、ClientRole 81 格属性表之内的空号)
    /// <summary>
    /// This value and 78 must not collide with any Proto.PropertyType number, or a client-only
    /// attribute would share a slot with a server property.
    /// </summary>
    ROLEATTR_ONLINE_AVAILABLE_GIFT = 79,    //在线礼包(服务器没有这个属性; 空号, 同上)
}
