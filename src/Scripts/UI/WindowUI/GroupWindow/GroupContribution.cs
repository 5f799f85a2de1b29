using UnityEngine;

/// <summary>
/// 帮会捐献界面
/// </summary>
public class GroupContribution : MonoBehaviour
{
    public static void OpenGroupContribution()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_CONTRIOBUTION, false);
    }
}
