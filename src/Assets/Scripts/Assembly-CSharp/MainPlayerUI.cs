/*
 * Opens the shared character window and shows one of three tabs by index: 0 property, 1
 * achievements, 2 titles. The static instance, set in Awake and cleared in OnDestroy, is what lets
 * these calls switch tabs and hide the window.
 */
using UnityEngine;

/// <summary>
/// 角色界面: 属性, 成就, 称号分页; 背包是单独的窗口
/// </summary>
public class MainPlayerUI : MonoBehaviour
{
    public static MainPlayerUI instance_ = null;

    public GameObject propertyTab;
    public GameObject achieveTab;
    public GameObject titleTab;

    public static GameObject OpenPropertyUI()
    {
        return Open(0);
    }

    public static void OpenAchieveUI()
    {
        Open(1);
    }

    public static void OpenTitleUI()
    {
        Open(2);
    }

    public static GameObject OpenBagUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.BAG_UI);
    }

    public static void CloseWnd()
    {
        if (instance_ != null)
        {
            instance_.Close();
        }
    }

    static GameObject Open(int tab)
    {
        GameObject go = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.MAIN_PLAYER_PROPERTY);
        // If the window has not registered an instance yet, the tabs are left as they were.
        if (instance_ != null)
        {
            instance_.propertyTab.SetActive(tab == 0);
            instance_.achieveTab.SetActive(tab == 1);
            instance_.titleTab.SetActive(tab == 2);
        }
        return go;
    }

    public void Close()
    {
        // Hides the window instead of destroying it, so instance_ stays set.
        gameObject.SetActive(false);
    }

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }
}
