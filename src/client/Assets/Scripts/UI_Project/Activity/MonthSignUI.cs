/*
 * Runs the monthly sign-in window: up to three milestone rewards from month_rewards, a sign count
 * label, a sign button and one list item per day. The month length, sign count and reward flag are
 * cached in Awake and in OnMonthSignChanged. InitUI redraws everything from those cached fields.
 * InitUI runs in Awake, on each enable and on each MonthSignEvent, which is subscribed only while
 * the window is enabled. The sign button only sends a request and does not change the cached
 * fields itself.
 */
using System.Collections.Generic;
using UnityEngine;

class MonthSignUI : MonoBehaviour, IUIEntry
{
    #region 月签到奖励界面的组件

    /// <summary>月签到奖励1</summary>
    public UISprite RewardIcon1;

    /// <summary>月签到奖励1</summary>
    public UISprite RewardFrameIcon1;

    /// <summary>月签到奖励1的数量</summary>
    public UILabel RewardCount1;

    /// <summary>月签到奖励1描述</summary>
    public UILabel RewardLabel1;

    /// <summary>月签到奖励1领取状态</summary>
    public UISprite RewardedIcon1;

    /// <summary>月签到奖励2</summary>
    public UISprite RewardIcon2;

    /// <summary>月签到奖励2</summary>
    public UISprite RewardFrameIcon2;

    /// <summary>月签到奖励2的数量</summary>
    public UILabel RewardCount2;

    /// <summary>月签到奖励2描述</summary>
    public UILabel RewardLabel2;

    /// <summary>月签到奖励2领取状态</summary>
    public UISprite RewardedIcon2;

    /// <summary>月签到奖励3</summary>
    public UISprite RewardIcon3;

    /// <summary>月签到奖励3</summary>
    public UISprite RewardFrameIcon3;

    /// <summary>月签到奖励3的数量</summary>
    public UILabel RewardCount3;

    /// <summary>月签到奖励3描述</summary>
    public UILabel RewardLabel3;

    /// <summary>月签到奖励3领取状态</summary>
    public UISprite RewardedIcon3;

    //底部组件
    /// <summary>展示月签到次数</summary>
    public UILabel ShowDayCount;

    ///<summary>月签到按钮</summary>
    public DisAbleButtonWithBKChange SignButton;

    ///<summary>每日签到奖励列表</summary>
    public System.Collections.Generic.List<MonthSignListItem> DayRewardList;
    #endregion

    #region Valiable

    /// <summary>
    /// Cached reward flag: when true, the sign button is disabled and no day item gets the
    /// highlight.
    /// </summary>
    private bool monthSignReward = false;

    /// <summary>
    /// Days in the current month; day items at or beyond this index are hidden.
    /// </summary>
    private int daysInMonth = -1;

    /// <summary>
    /// Cached sign count, compared with each milestone's need_day and passed to every day item.
    /// </summary>
    private int monthSign = -1;
    #endregion

    public int GetDefineID()
    {
        return (int)WindowID.WindowID_Null;
    }

    public static void Initialize()
    {
    }

    public static GameObject OpenMonthSign()
    {
        return WindowControl.ShowWindowWithCheckCoExist((int)WindowID.WindowID_MonthSign, true, true, true);
    }

    void Awake()
    {
        daysInMonth = XYTime.GetDaysInMonth();
        
        monthSign = MainPlayer.Instance.month_sign;
        monthSignReward = MainPlayer.Instance.month_sign_reward;

        InitUI();
    }

    public void OnMonthSignChanged(int days, bool rewarded)
    {
        daysInMonth = XYTime.GetDaysInMonth();
        monthSign = days;
        monthSignReward = rewarded;

        InitUI();
    }

    void OnEnable()
    {
        InitUI();
        // OnEnable redraws from the cached fields without reading MainPlayer again, so those
        // fields change only through Awake or this event.
        MainPlayer.MonthSignEvent += OnMonthSignChanged;
    }

    void OnDisable()
    {
        MainPlayer.MonthSignEvent -= OnMonthSignChanged;
    }

    #region 页面显示

    public void ShowMonthReward()
    {
        if (monthSignReward)
        {
            SignButton.SetEnabled(false, "btn1_unable");
        }
        else
        {
            SignButton.SetEnabled(true, string.Empty);
        }

        // Each milestone slot is filled only if month_rewards reaches its index. Returning early
        // leaves later slots untouched, so with two entries slot 3 keeps whatever it showed
        // before.
        if (Global.config.month_sign_config.month_rewards.Length < 1)
            return;

        MonthMonthSignReward rewardList = Global.config.month_sign_config.month_rewards[0];
        this.RewardCount1.text = GlobalFun.CountFormat(rewardList.item_count1);

        ItemReference refer = Global.item_mgr.GetReference(rewardList.item_id1);
        this.RewardIcon1.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(refer.IconFile));
        this.RewardIcon1.spriteName = UIManager.GetUISprintname(refer.IconFile);
        this.RewardLabel1.text = string.Format(ErrorCodes.GetText(ErrorCodes.MONTH_SIGN_COUNT), rewardList.need_day);

        // A negative quality hides the frame instead of coloring it.
        if (refer.Quality >= 0)
            this.RewardFrameIcon1.color = ItemReference.GetColorByQuality(refer.Quality);
        else
            RewardFrameIcon1.enabled = false;
        
        // The received mark shows once the sign count reaches need_day: with need_day 7, a
        // monthSign of 7 shows it and 6 hides it.
        if (monthSign >= rewardList.need_day)
        {
            if (!RewardedIcon1.gameObject.activeSelf)
            {
                RewardedIcon1.gameObject.SetActive(true);
            }
        }
        else
        {
            if (RewardedIcon1.gameObject.activeSelf)
            {
                RewardedIcon1.gameObject.SetActive(false);
            }
        }


        if (Global.config.month_sign_config.month_rewards.Length < 2)
            return;

        rewardList = Global.config.month_sign_config.month_rewards[1];
        this.RewardCount2.text = GlobalFun.CountFormat(rewardList.item_count1);

        refer = Global.item_mgr.GetReference(rewardList.item_id1);
        this.RewardIcon2.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(refer.IconFile));
        this.RewardIcon2.spriteName = UIManager.GetUISprintname(refer.IconFile);
        this.RewardLabel2.text = string.Format(ErrorCodes.GetText(ErrorCodes.MONTH_SIGN_COUNT), rewardList.need_day);

        if (refer.Quality >= 0)
            this.RewardFrameIcon2.color = ItemReference.GetColorByQuality(refer.Quality);
        else
            RewardFrameIcon2.enabled = false;

        if (monthSign >= rewardList.need_day)
        {
            if (!RewardedIcon2.gameObject.activeSelf)
            {
                RewardedIcon2.gameObject.SetActive(true);
            }
        }
        else
        {
            if (RewardedIcon2.gameObject.activeSelf)
            {
                RewardedIcon2.gameObject.SetActive(false);
            }
        }

        if (Global.config.month_sign_config.month_rewards.Length < 3)
            return;

        rewardList = Global.config.month_sign_config.month_rewards[2];
        this.RewardCount3.text = GlobalFun.CountFormat(rewardList.item_count1);

        refer = Global.item_mgr.GetReference(rewardList.item_id1);
        this.RewardIcon3.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(refer.IconFile));
        this.RewardIcon3.spriteName = UIManager.GetUISprintname(refer.IconFile);
        this.RewardLabel3.text = string.Format(ErrorCodes.GetText(ErrorCodes.MONTH_SIGN_COUNT), rewardList.need_day);

        if (refer.Quality >= 0)
            this.RewardFrameIcon3.color = ItemReference.GetColorByQuality(refer.Quality);
        else
            RewardFrameIcon3.enabled = false;

        if (monthSign >= rewardList.need_day)
        {
            if (!RewardedIcon3.gameObject.activeSelf)
            {
                RewardedIcon3.gameObject.SetActive(true);
            }
        }
        else
        {
            if (RewardedIcon3.gameObject.activeSelf)
            {
                RewardedIcon3.gameObject.SetActive(false);
            }
        }
    }

    private void OnRewardIconClick1()
    {
        // Each click handler checks the array length the same way ShowMonthReward does, so a slot
        // without config shows no tooltip.
        if (Global.config.month_sign_config.month_rewards.Length < 1)
            return;

        showMonthRewardTips(Global.config.month_sign_config.month_rewards[0]);
    }

    private void OnRewardIconClick2()
    {
        if (Global.config.month_sign_config.month_rewards.Length < 2)
            return;

        showMonthRewardTips(Global.config.month_sign_config.month_rewards[1]);
    }

    private void OnRewardIconClick3()
    {
        if (Global.config.month_sign_config.month_rewards.Length < 3)
            return;

        showMonthRewardTips(Global.config.month_sign_config.month_rewards[2]);
    }

    private void showMonthRewardTips(MonthMonthSignReward config)
    {
        ActivitysUI.ShowItemTips(ClientItem.Create(config.item_id1, config.item_count1));
    }

    public void InitUI()
    {
        // If any of the three config parts is missing, nothing is redrawn, not even the count
        // label.
        if (Global.config.month_sign_config == null ||
            Global.config.month_sign_config.day_rewards == null ||
            Global.config.month_sign_config.month_rewards == null)
            return;
        
        ShowMonthReward();

        ShowDayCount.text = ErrorCodes.GetTextFormat(ErrorCodes.MONTH_SIGN_UI_BOTTOM_COUNT, monthSign);

        // The count label is set before this check, so it still updates when there is no day list.
        if (DayRewardList == null)
            return;

        for (int i = 0; i < DayRewardList.Count; i++)
        {
            // An item is hidden when no day reward exists for it or its index is past the month's
            // end. With 31 items, 31 configured rewards and a 30-day month, only item 30 is
            // hidden.
            if (i >= Global.config.month_sign_config.day_rewards.Length || i >= daysInMonth)
            {
                if (DayRewardList[i].gameObject.activeSelf)
                    DayRewardList[i].gameObject.SetActive(false);
            }
            else
            {
                if (!DayRewardList[i].gameObject.activeSelf)
                    DayRewardList[i].gameObject.SetActive(true);

                MonthDaySignReward rewardList = Global.config.month_sign_config.day_rewards[i];

                // Passes the zero-based index; the item adds 1 itself for the displayed day
                // number.
                DayRewardList[i].SetItemInfo(i, rewardList, monthSign, monthSignReward);
            }
        }
    }
    #endregion

    public void OnSignBtnClick()
    {
        MainPlayer.Instance.SendMonthSignRequestMsg();
    }

    private void OnCloseBtnClick()
    {
        // Deactivating triggers OnDisable, which drops the MonthSignEvent subscription.
        gameObject.SetActive(false);
    }
}
