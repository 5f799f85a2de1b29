/// <summary>
/// 一条登录记录: 账号, 密码, 服务器大区和服务器名
/// </summary>
public class LoginItem
{
    public string Account = string.Empty;
    public string Password = string.Empty;
    public int RegionIndex;
    public string SeverName = string.Empty;
    public bool RecordPassword;
}
