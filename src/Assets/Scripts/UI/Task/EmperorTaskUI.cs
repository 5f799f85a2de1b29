using UnityEngine;

/// <summary>
/// 皇榜任务界面 (NPC 对话中打开)
/// </summary>
public class EmperorTaskUI : MonoBehaviour
{
    public static GameObject OpenEmperorTaskUI()
    {
        return WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.EMPEROR_TASK_UI);
    }
}
