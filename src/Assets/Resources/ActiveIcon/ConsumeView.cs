/*
 * Opens the consume window and, on every enable, fills child reward rows with configured tiers by
 * index.
 */
using UnityEngine;

/// <summary>
/// 累计消费返利界面
/// </summary>
public class ConsumeView : MonoBehaviour
{
    public static void OpenConsumeView()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CONSUME_UI);
    }

    /// <summary>
    /// 奖励行依次显示累计消费的各档 (Global.config.cost_amount)
    /// </summary>
    void OnEnable()
    {
        ConsumeRewardItem[] items = GetComponentsInChildren<ConsumeRewardItem>(true);
        TLCostAmountConfig[] tiers = Global.config.cost_amount.config;
        // Stops at the shorter array, so extra rows keep old content and extra tiers go unshown; a
        // null tier array fills nothing.
        for (int i = 0; tiers != null && i < tiers.Length && i < items.Length; i++)
            items[i].SetItem(i, tiers[i]);
    }
}
