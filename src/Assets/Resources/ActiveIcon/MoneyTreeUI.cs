using UnityEngine;

/// <summary>
/// 摇钱树界面
/// </summary>
public class MoneyTreeUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.MONEY_TREE);
    }
}
