/*
 * Both static openers show the same recharge window, because the cumulative recharge rewards live
 * inside it. Each time the view is enabled, it fills its reward rows in order from
 * MiscPayAwardsConfig.
 */
using UnityEngine;

/// <summary>
/// 充值界面(含累计充值奖励)
/// </summary>
public class RechargeView : MonoBehaviour
{
    public static void OpenRechargeView()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.RECHARGE_UI);
    }

    /// <summary>
    /// 累计充值奖励也在充值界面里
    /// </summary>
    public static void OpenRechargeAward()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.RECHARGE_UI);
    }

    /// <summary>
    /// 累计充值奖励行依次显示各档 (MiscPayAwardsConfig)
    /// </summary>
    void OnEnable()
    {
        // Passing true also collects inactive rows, so hidden rows get filled too.
        ChargeRewardItem[] items = GetComponentsInChildren<ChargeRewardItem>(true);
        int i = 0;
        MiscPayAwardsConfig.ForEachAward(award =>
        {
            // Awards beyond the number of rows are dropped. Rows beyond the number of awards are
            // not touched and keep whatever they last showed.
            if (i < items.Length)
                items[i++].SetItem(award);
        });
    }
}
