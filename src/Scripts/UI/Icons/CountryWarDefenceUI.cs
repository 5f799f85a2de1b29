/*
 * Only provides a static way to open the country war defence window.
 */
using UnityEngine;

/// <summary>
/// 国战防守界面
/// </summary>
public class CountryWarDefenceUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COUNTRY_WAR_DEFENCE_UI);
    }
}
