/*
 * Opens the ROOM_ESCAPE_UI window through WindowControl.ShowWindowWithCheckCoExist.
 */
using UnityEngine;

/// <summary>
/// 灵兽密境界面
/// </summary>
public class RoomEscapeUI : MonoBehaviour
{
    public static void OpenUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ROOM_ESCAPE_UI);
    }
}
