using UnityEngine;

/// <summary>
/// 等级基金界面
/// </summary>
public class LevelFundUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.LEVEL_FUND_UI);
    }
}
