/*
 * Drives the consumption-rebate icon. The icon is visible while the consume-award activity passes
 * its entry check and at least one configured reward tier is unclaimed. Its nimbus lights when
 * accumulated spending reaches the cheapest unclaimed tier. Activity open and close, enter-count
 * and award-flag events rerun the full UpdateInfo, while the registered property change only
 * recomputes the nimbus. Subscriptions are made in Awake and removed in OnDestroy, and Start
 * performs the first evaluation.
 */
using UnityEngine;
using System.Linq;

public class RebateActivityIcon : RewardType
{
    public GameObject nimbusMark;
    public UIGrid iconGrid;

    void Awake()
    {
        NameLabel.text = ErrorCodes.GetText(ErrorCodes.ICON_NAME_REBATE);

        ActivityManager.OnEvent_ActivityOpen += PushActivityEvent;
        ActivityManager.OnEvent_ActivityClose += PushActivityEvent;
        MainPlayer.OnConsumeAwardFlagChangedEvent += UpdateInfo;
        MainPlayer.OnEvent_ActiveEnterCount += OnEventActiveEnterCount;
        MainPlayer.Instance.RegBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_ACCUM_CONSUME_POINT_AWARD);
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
        MainPlayer.OnConsumeAwardFlagChangedEvent -= UpdateInfo;
        MainPlayer.Instance.UnregBasePropertyHandler(OnBasePropertyChanged, (int)RoleAttribute.ROLEATTR_ACCUM_CONSUME_POINT_AWARD);
    }

    void OnEventActiveEnterCount(int activityType, int enterCount)
    {
        if (activityType == (int)ActivityReference.TYPE.CONSUME_AWARD)
        {
            UpdateInfo();
        }
    }

    void PushActivityEvent(ActivityReference Ar, int cdRemain)
    {
        if (Ar == null)
        {
            return;
        }

        if (Ar.ID == (int)ActivityReference.TYPE.CONSUME_AWARD)//消费返利
        {
            UpdateInfo();
        }
    }

    void OnClick()
    {
        ConsumeView.OpenConsumeView();
    }

    void UpdateInfo()
    {
        // Hiding first means every early return below leaves the icon hidden; Hide does not touch
        // the nimbus.
        Hide();

        // @check whether open
        if (ActivityManager.CheckEnterCondition((int)ActivityReference.TYPE.CONSUME_AWARD) != ErrorCodes.NONE)
        {
            return;
        }

        // A missing reward table also leaves the icon hidden.
        var awards = Global.config.cost_amount;
        if (awards == null || awards.config == null)
        {
            return;
        }

        bool shouldShow = false;
        // Indices into awards.config are the same indices passed to IsRcvdConsumeAward. An empty
        // table leaves shouldShow false.
        for (int i = 0; i < awards.config.Length; ++i)
        {
            // find any award not yet received
            if (!MainPlayer.Instance.IsRcvdConsumeAward(i))
            {
                shouldShow = true;
                break;
            }
        }

        if (shouldShow)
        {
            Show();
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
        if (null != iconGrid)
        {
            iconGrid.repositionNow = true;
        }
    }

    void ShowNimbus()
    {
        var awards = Global.config.cost_amount;
        if (awards == null || awards.config == null)
        {
            LOG.Trace("Global.config.cost_amount配置错误");
            return;
        }


        // find any reward that can be retrieved
        int minReqAmount = 0;
        // Finds the smallest requirement among unclaimed tiers, with 0 meaning none found yet. For
        // example, values 100, 300 and 50 with tier 2 claimed give 100.
        for (int i = 0; i < awards.config.Length; ++i)
        {
            if (MainPlayer.Instance.IsRcvdConsumeAward(i))
            {
                continue;
            }

            if (minReqAmount == 0)
            {
                minReqAmount = awards.config[i].value;
            }
            else
            {
                minReqAmount = Mathf.Min(minReqAmount, awards.config[i].value);
            }
        }

        // With accumulated spending of 120 and a minimum of 100, the nimbus lights. A minimum of
        // 0, as when every tier is claimed, keeps it off.
        if (minReqAmount != 0 && MainPlayer.Instance.AccumulateConsume >= minReqAmount)
        {
            nimbusMark.SetActive(true);
        }
        else
        {
            nimbusMark.SetActive(false);
        } 
    }

    void OnBasePropertyChanged(ClientRole role, int type, object value)
    {
        // While the object is inactive in the hierarchy, changes to this property leave the nimbus
        // as it is.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        ShowNimbus();
    }

    public override bool ShowMark()
    {
        return nimbusMark.activeSelf && Target.activeSelf;
    }
}
