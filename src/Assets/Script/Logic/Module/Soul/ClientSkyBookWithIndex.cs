/// <summary>
/// 天书信息
/// </summary>
public struct ClientSkyBookWithIndex
{
    /// <summary>
    /// 位置
    /// </summary>
    public int index;

    /// <summary>
    /// 天书
    /// </summary>
    public ClientSkyBook skybook;
}
