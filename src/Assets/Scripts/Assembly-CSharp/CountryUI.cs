using UnityEngine;

/// <summary>
/// 国家界面
/// </summary>
public class CountryUI : MonoBehaviour
{
    /// <summary>
    /// 打开时显示的分页, null为默认页
    /// </summary>
    public static string CurrentTab = null;

    public static GameObject OpenUI(string tab)
    {
        CurrentTab = tab;
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.COUNTRY_UI);
    }
}
