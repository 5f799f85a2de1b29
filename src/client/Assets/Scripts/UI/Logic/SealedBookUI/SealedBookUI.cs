using UnityEngine;

/// <summary>
/// 天书界面: skybook(天书), storehouse(仓库), levelup(升级)分页
/// </summary>
public class SealedBookUI : MonoBehaviour
{
    public static string CurrentTab = "skybook";

    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.SEALE_BOOK_UI);
    }
}
