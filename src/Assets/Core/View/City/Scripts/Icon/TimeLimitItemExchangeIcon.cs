/*
 * City icon for activity 62 that shows when the activity is open at Awake or opens later, and
 * hides when it closes. The mark is lit on each open event and cleared on close, with no data
 * check of its own. At Awake, an open activity keeps whatever mark state the object already had.
 * Subscriptions last from Awake to OnDestroy, and a click opens the exchange window.
 */
using UnityEngine;

class TimeLimitItemExchangeIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Awake()
    {
        ActivityReference ar = Global.activity_mgr.GetReference(62);
        if (ar != null && ar.CheckOpen())
            Show();
        else
        {
            Hide();
            HideNimbus();
        }
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_TIME_LIMIT_EXCHANGE);
        ActivityManager.OnEvent_ActivityOpen += OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose += OnActivityClose;
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose -= OnActivityClose;
    }

    void OnActivityOpen(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        // Only activity 62 changes this icon; the mark is lit with it on every open event.
        if (Ar.ID == 62)
        {
            Show();
            ShowNimbus();
        }
    }

    void OnActivityClose(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == 62)
        {
            Hide();
            HideNimbus();
        }
    }

    void OnClick()
    {
        LimitTimeExchangeItem.OpenLimitTimeExchangeItem();
    }

    public void Show()
    {
        if (Target != null)
        {
            Target.SetActive(true);
        }
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    public void Hide()
    {
        if (Target != null)
        {
            Target.SetActive(false);
        }
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }

    public override bool ShowMark()
    {
        // The parent container shows its effect only when both the mark and the target are active.
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
