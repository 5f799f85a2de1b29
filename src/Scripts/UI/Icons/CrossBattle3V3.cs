/*
 * Entry icon for the CrossBattle3V3 activity. Each time it is enabled, it hides Target if the
 * activity is open all day. Activity open and close events turn the nimbus on or off; they are
 * subscribed from Awake to OnDestroy, so they arrive even while the icon is disabled. A click
 * hands off to CrossBattleView.
 */
using UnityEngine;

public class CrossBattle3V3 : MonoBehaviour
{
    public GameObject nimbusMark;
    public GameObject Target;
    public UIGrid iconGrid;

    void Awake()
    {
        ActivityManager.OnEvent_ActivityOpen += PushOpenActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushCloseActivityEvent;
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushOpenActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushCloseActivityEvent;
    }

    void OnEnable()
    {
        // 判断活动是否是全天开放的活动
        ActivityReference Ar = Global.activity_mgr.GetReference((int)Activity1.ActivityCrossBattle3V3);
        // With no activity reference, Target keeps its current state and the grid is not
        // repositioned.
        if (Ar == null)
            return;

        Target.SetActive(!Ar.IsOpenAllDay());

        iconGrid.Reposition();
    }

    void PushOpenActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == (int)Activity1.ActivityCrossBattle3V3)
            ShowNimbus();
    }

    void PushCloseActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == (int)Activity1.ActivityCrossBattle3V3)
            HideNimbus();
    }

    void OnClick()
    {
        CrossBattleView.OnHandleCrossBattle3V3();
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }
}
