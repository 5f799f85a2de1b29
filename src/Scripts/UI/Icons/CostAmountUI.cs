/*
 * Only provides a static way to open the cumulative-spending window.
 */
using UnityEngine;

/// <summary>
/// 累计消费元宝界面
/// </summary>
public class CostAmountUI : MonoBehaviour
{
    public static void OpenCostAmountUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COST_AMOUNT_UI);
    }
}
