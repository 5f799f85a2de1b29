namespace Serialize
{
    /// <summary>
    /// 一组整数（游戏配置中的整数列表）
    /// </summary>
    public class IntArray
    {
    }
}
