// gameterms.txt（Msdk 版）：游戏条款与粉丝页地址
public class GameTerms
{
    public string fans_url;
}
