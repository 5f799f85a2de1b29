/*
 * Keeps the monthly sign-in icon visible and toggles its nimbus by whether this month's sign
 * reward has been taken. Awake shows the icon and then sets the nimbus from month_sign_reward.
 * OnEnable sets the name and subscribes to MonthSignEvent, and OnDisable removes it, so updates
 * arrive only while the component is enabled. Each event sets the nimbus from its rewarded flag
 * alone.
 */
using UnityEngine;

internal class MonthSignIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void OnEnable()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_MONTH_SIGN);

        MainPlayer.MonthSignEvent += OnMonthSignChanged;
    }

    void Awake()
    {
        // Show always turns the nimbus on, so the check below must run after it to clear the
        // nimbus when the reward is already taken.
        Show();
        if (MainPlayer.Instance.month_sign_reward)
        {
            HideNimbus();
        }
        else
        {
            ShowNimbus();
        }
    }

    void OnDisable()
    {
        MainPlayer.MonthSignEvent -= OnMonthSignChanged;
    }

    void OnMonthSignChanged(int days, bool rewarded)
    {
        // days is not read; only rewarded decides the nimbus.
        if (!rewarded)
        {
            ShowNimbus();
        }
        else
        {
            HideNimbus();
        }
    }

    void OnClick()
    {
        MonthSignUI.OpenMonthSign();
    }

    void OnOfflineExpChange(bool isflag)
    {
        if (MainPlayer.Instance.isShowOfflineExpIcon)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void OnOfflineData(bool isflag)
    {
        if (MainPlayer.Instance.isShowOfflineExpIcon)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    void OnMapChanged(MapReference newMap)
    {
        if (MainPlayer.Instance.isShowOfflineExpIcon)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    public void Show()
    {
        Target.SetActive(true);
        ShowNimbus();
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    public void Hide()
    {
        Target.SetActive(false);
        HideNimbus();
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
        // True only when both the icon and its nimbus are active.
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
