/// <summary>
/// 跨服登录信息 (Global.cross): 账号, 角色SN, 跨服校验key
/// </summary>
public class CrossLoginInfo
{
    public string account = string.Empty;
    public int player_sn;
    public string key = string.Empty;
}
