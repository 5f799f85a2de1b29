/*
 * One server entry with a latency probe. ExecutePing sends an ICMP ping asynchronously and stores
 * the round trip in PingTime only on success; until then PingTime stays -1.
 */
using System.Net.NetworkInformation;

// 一台游戏服务器：名称、地址、端口、状态、新服 / 推荐标记
public class ServerItem
{
    public string Name;
    public string IP;
    public int Port;
    public int State;
    public bool New;
    public bool Recommend;

    public long PingTime = -1;

    public ServerItem Clone()
    {
        // Shallow copy; every field is a value type or a string.
        return (ServerItem)MemberwiseClone();
    }

    /// <summary>
    /// 测试到服务器的延迟，结果写入 PingTime（毫秒）
    /// </summary>
    public void ExecutePing()
    {
        Ping ping = new Ping();
        ping.PingCompleted += (sender, e) =>
        {
            if (e.Reply != null && e.Reply.Status == IPStatus.Success)
            {
                PingTime = e.Reply.RoundtripTime;
            }
        };
        ping.SendAsync(IP, null);
    }
}
