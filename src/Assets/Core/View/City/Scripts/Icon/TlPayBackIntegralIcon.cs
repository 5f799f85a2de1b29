/*
 * City icon whose visibility follows whether activity 71 can be entered. It re-checks on activity
 * open and close events and on changes to base property 77, subscribing in OnEnable and
 * unsubscribing in OnDisable. When shown, the mark lights if the player's integral exceeds the
 * need_value of any configured tier. ShowMark reports the mark only while the target is active.
 */
using UnityEngine;


/// <summary>
/// 限时累计充值抚恤积分图标
/// </summary>
class TlPayBackIntegralIcon : RewardType
{
    public GameObject nimbusMark;

    public UIGrid iconGrid;

    void OnEnable()
    {
        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;

        MainPlayer.Instance.RegBasePropertyHandler(BasePropertyChanged, new int[] { 77 });

        UpdateInfo();

        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_TLPAYBACK_INTEGRAL);
    }

    void OnDisable()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;

        MainPlayer.Instance.UnregBasePropertyHandler(BasePropertyChanged, new int[] { 77 });
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == 71)
        {
            UpdateInfo();
        }
    }

    void UpdateInfo()
    {
        if (ActivityManager.CheckEnterCondition(71) == ErrorCodes.NONE)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
    {
        UpdateInfo();
    }

    void Show()
    {
        Target.SetActive(true);
        // Reset first so the mark stays lit only if the loop finds a tier.
        nimbusMark.SetActive(false);
        TLPayBackIntegralConfig tl_payback_integral = Global.config.tl_payback_integral;

        if (tl_payback_integral == null || tl_payback_integral.config == null)
        {
            return;
        }
        // One qualifying entry is enough, so the loop stops at the first.
        for (int i = 0; i < tl_payback_integral.config.Length; i++)
        {
            // The comparison is strict: with need_value 100, an integral of 100 leaves the mark
            // off and 101 lights it.
            if (tl_payback_integral.config[i].need_value < MainPlayer.Instance.TLPayBackIntegral)
            {
                nimbusMark.SetActive(true);
                break;
            }
        }

        iconGrid.repositionNow = true;
    }

    void Hide()
    {
        Target.SetActive(false);
        iconGrid.repositionNow = true;
    }

    void OnClick()
    {
        HotTlPayBackIntegral.ShowTLPayBackIntegral();
    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
    
}
