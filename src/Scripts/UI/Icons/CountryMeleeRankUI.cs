/*
 * Only provides a static way to open the country melee ranking window.
 */
using UnityEngine;

/// <summary>
/// 国家混战积分排行界面
/// </summary>
public class CountryMeleeRankUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COUNTRY_MELEE_RANK_UI);
    }
}
