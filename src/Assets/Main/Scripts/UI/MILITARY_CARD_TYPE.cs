/// <summary>
/// 军令箱的类型(MilitaryCardBox.boxType)
/// </summary>
public enum MILITARY_CARD_TYPE
{
    TYPE_CARD = 0,      //使用军令卡
    TYPE_LEAD = 1,      //元宝购买军令
}
