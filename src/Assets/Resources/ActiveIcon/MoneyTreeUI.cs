/*
 * Opens the money tree window; each shake press calls MainPlayer.ReqShakeTree once, with no local
 * checks.
 */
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

    /// <summary>
    /// 摇一次的按钮
    /// </summary>
    void OnShake()
    {
        MainPlayer.Instance.ReqShakeTree();
    }
}
