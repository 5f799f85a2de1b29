/*
 * Handles the local player's death and revival. OnDead closes fullscreen windows, grays the main
 * camera with a GrayscaleEffect, and classifies the current map with getDeadType. It then opens
 * the matching countdown or revive dialog. OnRelive removes the effect and destroys the countdown
 * controller. The singleton only keeps the last computed death type.
 */
using UnityEngine;

using static Proto;
using JaldeLio.Table;
using JaldeLio;

internal class DeadManager
{
    private static DeadManager Instance_ = null;

    public static DeadManager Instance
    {
        get
        {
            if (Instance_ == null)
            {
                Instance_ = new DeadManager();
            }
            return Instance_;
        }
    }

    public DeadType deadType = DeadType.DeadType_None;

    public static void OnDead()
    {
        UIManager.CloseAllFullscreenWnd();
        Instance.DeadCamera();

        Instance.deadType = getDeadType();
        if (Instance.deadType == DeadType.DeadType_Countdown)
        {
            // The countdown is shown only when the map's ReliveCountDown is positive; otherwise no
            // revive UI opens.
            if(World.currentMap.ReliveCountDown > 0)
            {
                XYDeadCountController.CreateDeadCountCntroller(World.currentMap.ReliveCountDown);
            }
        }
        else if (Instance.deadType == DeadType.DeadType_OneOption || Instance.deadType == DeadType.DeadType_TwoOptions)
        {
            ReliveDialog.openReliveDialog(Instance.deadType);
        }
        else if (Instance.deadType == DeadType.DeadType_None)
        {
            // The None type shows a countdown of fixed length MAX_TIME instead of the map's own
            // value.
            XYDeadCountController.CreateDeadCountCntroller(XYDeadCountController.MAX_TIME);
        }
        else if (Instance.deadType == DeadType.DeadType_RMBAlive)
        {
            ReliveDialogImmediate.OpenUI();
        }
    }

    public static void OnRelive()
    {
        Instance.ReliveCamera();

        XYDeadCountController.DestroyDeadCountController();
    }

    void DeadCamera()
    {
        if (Camera.mainCamera)
        {
            // Each call adds a new component; ReliveCamera removes it.
            GrayscaleEffect ge = Camera.mainCamera.gameObject.AddComponent<GrayscaleEffect>();
            ge.shader = Shader.Find("Hidden/Grayscale Effect");
        }
    }

    void ReliveCamera()
    {
        if (Camera.mainCamera)
        {
            XYClientCommon.RemoveComponent<GrayscaleEffect>(Camera.mainCamera.gameObject);
        }
    }

    /// <summary>
    /// 受限于策划编写有没有复活方式
    /// </summary>
    public static DeadType getDeadType()
    {
        // The special dungeons are checked first, so they return None even when the map has a
        // revive cost.
        if (MiscDungeon.IsBattleField(World.currentMap.ID) ||
            MiscDungeon.IsOfflineArena(World.currentMap.ID) ||
            MiscAresTowerProxy.IsAresTowerDungeon(World.currentMap.ID) ||
            MiscSwordPoolProxy.IsSwordPool(World.currentMapRefid) ||
            MiscDungeon.IsCrossBattle(World.currentMap.ID)||
            MiscRoomEscapeProxy.IsRoomEscapeDungeon(World.currentMapRefid))
        {
            return DeadType.DeadType_None;
        }

        if (World.IsCountryMelee())
        {
            return DeadType.DeadType_RMBAlive;
        }
        
        // A positive revive cost gives the two-option dialog; otherwise the plain countdown is
        // used.
        if (World.currentMap.ReliveCost > 0)
        {
            return DeadType.DeadType_TwoOptions;
        }

        return DeadType.DeadType_Countdown;
    }
}
