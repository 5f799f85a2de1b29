/*
 * Hook window that shows the currently selected NPC's name and portrait and lets the player enter
 * hook mode. A static instance_ is set in Awake and cleared in OnDestroy. OpenOnlineHookUI must
 * show the window before filling it, since the fill goes through that instance. Enter checks the
 * player's level first and shows an error prompt when it is too low.
 */
using System;
using ClientService;
using ClientServiceEx;
using GamePlay;
using UnityEngine;

/// <summary>
/// 挂机UI
/// </summary>
public class OnlineHookUI : MonoBehaviour
{
    /// <summary>
    /// NPC名称
    /// </summary>
    public UILabel npcname;
    /// <summary>
    /// 半身像
    /// </summary>
    public UITexture halfheadUI;
    /// <summary>
    /// NPC对话
    /// </summary>
    public UILabel questchat;

    public static OnlineHookUI instance_;

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    void OnHandleBack()
    {
        NpcQuestUI.OpenNpcQuestUI(GameData.curSelected);
    }

    void OnHandleEnter()
    {
        if (MiscOnLineHook.CanEnterOnlineHook(MainPlayer.Instance.Level))
        {
            MainPlayer.Instance.RequestOnlineHook();
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.ONLINEHOOK_LEVEL_NOTENOUGH), false, 0, 40, 1.5f);
        }

    }

    public static void OpenOnlineHookUI()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)MenuType.HookUI);
        // Works only if Awake has already run for this window, so instance_ is set.
        instance_.SetDisplay();
    }

    private void SetDisplay()
    {
        if(GameData.curSelected != null)
        {
            npcname.text = GameData.curSelected.Name;
            Debug.Log("GameData.curSelected.RoleRef.BigIcon : " + GameData.curSelected.RoleRef.BigIcon);
            if (!string.IsNullOrEmpty(GameData.curSelected.RoleRef.BigIcon))
            {
                // The portrait loads asynchronously, so the callback may run after the window is
                // gone.
                XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", GameData.curSelected.RoleRef.BigIcon), OnhalfheadLoad);
            }
        }
    }
    private void OnhalfheadLoad(object context, UnityEngine.Object res)
    {
        // Unity's bool check on an Object is false once it is destroyed or null.
        if (!instance_)
        {
            return;
        }
        halfheadUI.mainTexture = res as UnityEngine.Texture;
    }

    void Close()
    {
        close();
    }

    public static void close()
    {
        if (instance_)
        {
            // Hides the window rather than destroying it, so instance_ stays set for the next
            // open.
            instance_.gameObject.SetActive(false);
        }
    }
}
