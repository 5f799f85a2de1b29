using UnityEngine;

/// <summary>
/// 礼包码界面
/// </summary>
public class CDKeyUI : MonoBehaviour
{
    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ACTIVITY_GIFT_KEY);
    }
}
