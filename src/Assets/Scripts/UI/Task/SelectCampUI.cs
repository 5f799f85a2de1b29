using UnityEngine;

/// <summary>
/// 阵营选择界面 (NPC 对话中选择阵营时打开)
/// </summary>
public class SelectCampUI : MonoBehaviour
{
    public static GameObject OpenSelectCampUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CAMP);
    }
}
