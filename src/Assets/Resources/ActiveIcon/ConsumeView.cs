using UnityEngine;

/// <summary>
/// 累计消费返利界面
/// </summary>
public class ConsumeView : MonoBehaviour
{
    public static void OpenConsumeView()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CONSUME_UI);
    }
}
