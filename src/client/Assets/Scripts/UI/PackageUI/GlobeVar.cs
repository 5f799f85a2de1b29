/// <summary>
/// 背包界面关心的角色属性编号
/// </summary>
public class GlobeVar
{
    public const int ROLE_BASE_MONEY_TIED_COIN = (int)Proto.PropertyType.PROP_MONEY;   //铜钱 (背包界面显示的 MainPlayer.Money)
}
