/*
 * City icon for activity 75. When the activity is open, the icon shows and asks the player object
 * for remaining purchase data, and the mark then follows ActivityData's TLPurchaseCanPurchase each
 * time OnTLPurchaseData fires. Subscriptions last from Awake to OnDestroy, so they keep running
 * while the object is inactive. A click opens TLPurchaseUI and hides activtyparent.
 */
using UnityEngine;

public class TLPurchaseIcon : RewardType
{
    public GameObject activtyparent;
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Awake()
    {
        ActivityReference ar = Global.activity_mgr.GetReference(75);
        if (ar != null && ar.CheckOpen())
        {
            MainPlayer.Instance.TLPurchaseReqRemain();
            Show();
        }
        else
            Hide();
        // Runs after Show, so any mark Show lit is cleared here; it comes back only when
        // OnTLPurchaseData fires.
        HideNimbus();
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_TL_PURCHASE);
        ActivityManager.OnEvent_ActivityOpen += OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose += OnActivityClose;
        ActivityData.OnTLPurchaseData += OnUpdateData;
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose -= OnActivityClose;
        ActivityData.OnTLPurchaseData -= OnUpdateData;
    }

    void OnUpdateData(TLPurchaseData data)
    {
        if (ActivityData.Instance.TLPurchaseCanPurchase())
            ShowNimbus();
        else
            HideNimbus();
    }

    void OnActivityOpen(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == 75)
        {
            MainPlayer.Instance.TLPurchaseReqRemain();
            Show();
        }
    }

    void OnActivityClose(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == 75)
        {
            // Closing leaves the mark as it is, but ShowMark still returns false because it also
            // requires Target to be active.
            Hide();
        }
    }

    void OnClick()
    {
        TLPurchaseUI.OpenUI();
        activtyparent.SetActive(false);
    }

    public void Show()
    {
        if (ActivityData.Instance.TLPurchaseCanPurchase())
            ShowNimbus();
        else
            HideNimbus();
        // Target and iconGrid are null-checked here and in Hide, unlike nimbusMark, which must be
        // assigned.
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
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
