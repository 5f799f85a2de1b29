/*
 * City icon for activity 46. Each refresh hides it first and shows it only if not all VIP rewards
 * are received and the activity can be entered. Refreshes come from activity open and close
 * events, the VIP award receive action and base property 34. Handlers are registered in Awake, the
 * first refresh runs in Start, and both last until OnDestroy. When shown, the mark lights if
 * GetVipTLAwardCount is above zero.
 */
using UnityEngine;

public class VipUpTLAwardIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_VIP_UP_TLAWARD);

        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;

        MainPlayer.actionRcvVipUpTLAward += UpdateInfo;
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, new int[] { 34 });
    }

    void Start()
    {
        UpdateInfo();
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;

        MainPlayer.actionRcvVipUpTLAward -= UpdateInfo;
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, new int[] { 34 });
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == 46)
        {
            UpdateInfo();
        }
    }

    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        // The handler is registered only for property 34, and this check filters anything else
        // passed in.
        if (type == 34)
        {
            UpdateInfo();
        }
    }

    void OnClick()
    {
        VipTLAwardView.OpenUI();
    }

    void UpdateInfo()
    {
        // Hiding first means each early exit leaves the icon hidden; Show requests the grid layout
        // again.
        Hide();
        if (MainPlayer.Instance.IsRecvdAllVipTLAward())
        {
            return;
        }
        if (ActivityManager.CheckEnterCondition(46) == ErrorCodes.NONE)
        {
            Show();
        }
    }

    public void Show()
    {
        Target.SetActive(true);

        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }

        if (MainPlayer.Instance.GetVipTLAwardCount() > 0)
        {
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
    }

    public void Hide()
    {
        Target.SetActive(false);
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
