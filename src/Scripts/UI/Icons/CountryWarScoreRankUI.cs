/*
 * Only provides a static way to open the country war score ranking window.
 */
using UnityEngine;

/// <summary>
/// 国战积分排行界面
/// </summary>
public class CountryWarScoreRankUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COUNTRY_WAR_SCORE_RANK_UI);
    }
}
