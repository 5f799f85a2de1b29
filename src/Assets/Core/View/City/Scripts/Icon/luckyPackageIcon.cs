/*
 * City icon for activity 39, refreshed on activity open and close events and on entry-count events
 * of type 39. Each refresh hides it first and shows it only in a normal world while the activity
 * can be entered. Handlers are registered in Awake, the first refresh runs in Start, and both last
 * until OnDestroy. A click asks the player object for the lucky package.
 */
using UnityEngine;

public class luckyPackageIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_LUCKY_PACKAGE);

        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;
        MainPlayer.OnEvent_ActiveEnterCount += OnEventActiveEnterCount;
    }

    void Start()
    {
        UpdateInfo();
    }

    void OnDestroy()
    {
        ActivityManager.OnEvent_ActivityOpen -= PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose -= PushActivityEvent;
        MainPlayer.OnEvent_ActiveEnterCount -= OnEventActiveEnterCount;
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == 39)
        {
            UpdateInfo();
        }
    }

    void OnEventActiveEnterCount(int type, int count)
    {
        // Entry-count events for other activity types are ignored.
        if (type == 39)
        {
            UpdateInfo();
        }
    }

    void OnClick()
    {
        MainPlayer.Instance.GetLuckyPackage();
    }

    void UpdateInfo()
    {
        Hide();
        // Outside a normal world the icon stays hidden whether or not the activity is open.
        if (!World.IsNormal())
        {
            return;
        }
        if (ActivityManager.CheckEnterCondition(39) == ErrorCodes.NONE)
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
