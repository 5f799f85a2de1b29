/*
 * Entry icon for the CrossBattle1V1 activity. Each time it is enabled, it hides Target if the
 * activity is open all day. Activity open and close events turn the nimbus on or off; they are
 * subscribed from Awake to OnDestroy, so they arrive even while the icon is disabled. A click
 * hands off to CrossBattleView.
 */
using UnityEngine;

public class CrossBattle1V1 : MonoBehaviour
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
        ActivityReference Ar = Global.activity_mgr.GetReference((int)Activity1.ActivityCrossBattle1V1);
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

        if (Ar.ID == (int)Activity1.ActivityCrossBattle1V1)
            ShowNimbus();
    }

    void PushCloseActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == (int)Activity1.ActivityCrossBattle1V1)
            HideNimbus();
    }

    void OnClick()
    {
        CrossBattleView.OnHandleCrossBattle1V1();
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
