/// <summary>
/// 替身: UC 九游的平台 SDK (外部代码). 这里没有平台登录, 会话号为空 (未登录).
/// </summary>
public static class UCGameSdk
{
    public static string getSid()
    {
        return string.Empty;
    }
}
