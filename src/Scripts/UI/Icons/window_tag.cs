/// <summary>
/// 窗口标签：按GameUIDefine编号打开的窗口
/// </summary>
public enum window_tag
{
    kWindowTagOpenTimingPackWin = GameUIDefine.LOGIN_GIFT_UI,     //登录赠礼
}
