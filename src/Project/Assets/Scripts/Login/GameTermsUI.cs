/*
 * Shows the game terms. OnEnable starts a coroutine that loads the terms file asynchronously,
 * waits one frame at a time until the load is done, and puts the text through GlobalFun.Decrypto
 * into the label. OnAgree stores the PlayerPrefs key that IsShowGameTerms checks, and then hides
 * the window.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 游戏条约界面 (GameUIDefine.GAME_TERMS_UI)
/// </summary>
public class GameTermsUI : MonoBehaviour
{
    public UILabel content;     // 条约正文 (res/TXT/GameTerms.txt)

    // 还没同意过游戏条约时, 登录前先显示
    public static bool IsShowGameTerms
    {
        get { return !PlayerPrefs.HasKey("GameTerms"); }
    }

    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GAME_TERMS_UI);
    }

    void OnEnable()
    {
        StartCoroutine(LoadTerms());
    }

    IEnumerator LoadTerms()
    {
        AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad("res/TXT/GameTerms.txt", null, null, false);
        while (!req.isDone)
        {
            yield return null;
        }
        content.text = GlobalFun.Decrypto(req.text);
    }

    // 同意: 以后登录前不再显示
    void OnAgree()
    {
        PlayerPrefs.SetInt("GameTerms", 1);
        gameObject.SetActive(false);
    }
}
