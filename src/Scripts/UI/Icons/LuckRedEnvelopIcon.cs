/*
 * Shows the luck red envelope icon while its activity is open, and lights the nimbus when the
 * player can receive an envelope. Awake sets the starting state from the activity reference. After
 * that, open and close events show or hide the icon. OnLuckRedEnvelope toggles the nimbus straight
 * from its flag without touching visibility. Show recomputes the nimbus from CanRcvLuckRedEnvelope
 * each time, so reopening the activity refreshes it.
 */
using UnityEngine;

/// <summary>
/// 新运势红包
/// </summary>
class LuckRedEnvelopIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;

    #region mono callback

    void Awake()
    {      
        ActivityReference Ar = Global.activity_mgr.GetReference((int)Activity1.ActivityLuckRedEnvelope);
        // A null or closed activity hides the icon and also clears the nimbus, which Hide alone
        // does not do.
        if (Ar != null && Ar.CheckOpen())      
            Show();     
        else
        {           
            Hide();                             
            HideNimbus();  
        }
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.LUCK_RED_ENVELOPE_ICON);
        ActivityManager.OnEvent_ActivityOpen += OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose += OnActivityClose;
        MainPlayer.OnLuckRedEnvelope += OnRcvdAward;
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= OnActivityOpen;
        ActivityManager.OnEvent_ActivityClose -= OnActivityClose;
        MainPlayer.OnLuckRedEnvelope -= OnRcvdAward;
    }

    #endregion

    #region call back

    void OnActivityOpen(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == (int)Activity1.ActivityLuckRedEnvelope)
        {
            Show();
        }
    }

    void OnActivityClose(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
            return;

        if (Ar.ID == (int)Activity1.ActivityLuckRedEnvelope)
        {
            // Hide leaves the nimbus as it is. ShowMark still reports false, because it also
            // checks Target.
            Hide();
        }
    }

    void OnRcvdAward(bool canRcv)
    {
        if (canRcv)
            ShowNimbus();
        else
            HideNimbus();
    }

    #endregion

    #region private method

    void OnClick()
    {
        LuckRedEnvelopeUI.OpenUI();
    }

    public void Show()
    {
        if (MainPlayer.Instance.CanRcvLuckRedEnvelope())
            ShowNimbus();
        else
            HideNimbus();

        // Target is null-checked in Show and Hide, so these two calls tolerate an unassigned
        // Target.
        if (Target != null)
            Target.SetActive(true);

        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    public void Hide()
    {
        if (Target != null)
            Target.SetActive(false);

        if (null != iconGrid)
            iconGrid.repositionNow = true;
    }

    void ShowNimbus()
    {
        nimbusMark.SetActive(true);
    }

    void HideNimbus()
    {
        nimbusMark.SetActive(false);
    }

    #endregion

    #region overrides
    public override bool ShowMark()
    {
        return (nimbusMark.activeSelf && Target.activeSelf);
    }
    #endregion
}
