using UnityEngine;

/// <summary>
/// 游戏条约界面 (GameUIDefine.GAME_TERMS_UI)
/// </summary>
public class GameTermsUI : MonoBehaviour
{
    // 还没同意过游戏条约时, 登录前先显示
    public static bool IsShowGameTerms
    {
        get { return !PlayerPrefs.HasKey("GameTerms"); }
    }

    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GAME_TERMS_UI);
    }
}
