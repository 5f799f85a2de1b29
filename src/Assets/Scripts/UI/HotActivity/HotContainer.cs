/*
 * Hot activities window. On each enable it rebuilds one button per open hot activity, then selects
 * the first button after OnEnable returns. Selecting an activity hides the previous page, opens
 * that activity's page and binds its HotActivityLogic. The page's answers then drive the bottom
 * award bar. The page calls RefreshContainer when its award state changes, and the award button
 * forwards to the current page's DoAward.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 热门活动界面: 左边活动按钮列表, 右边选中活动的页面(HotActivityLogic), 下边领奖按钮和提示
/// </summary>
public class HotContainer : MonoBehaviour
{
    public UIGrid buttonGrid;
    public GameObject buttonTemplate;
    public GameObject bottom;
    public UILabel warmTipLabel;
    public UIImageButton awardButton;
    public UILabel awardButtonLabel;

    List<ActivityButtonItem> buttons_ = new List<ActivityButtonItem>();
    HotActivityLogic current_ = null;

    public static void ShowUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.HOT_ACTIVITY);
    }

    void OnEnable()
    {
        ActivityButtonItem.selectedItemEvent += OnSelectActivity;
        // Buttons from the last opening are destroyed first, so the list matches the activities
        // open now.
        foreach (ActivityButtonItem button in buttons_)
        {
            Destroy(button.gameObject);
        }
        buttons_.Clear();
        Global.activity_mgr.ForEachHot((ActivityReference ar) =>
        {
            // Activities that are not open get no button.
            if (!ar.IsOpen)
                return;
            ActivityButtonItem button = ActivityButtonItem.Create(buttonGrid.gameObject, buttonTemplate);
            button.gameObject.name = ar.ID.ToString();      // 按活动ID排序
            button.gameObject.SetActive(true);
            button.Init(ar);
            buttons_.Add(button);
        });
        buttonGrid.repositionNow = true;
        Invoke("SelectFirst", 0f);     // 本窗口显示(共存检查)之后再打开活动页, 活动页与本窗口共存
    }

    void SelectFirst()
    {
        if (buttons_.Count > 0)
        {
            // Selecting the first button raises selectedItemEvent, which opens its page through
            // OnSelectActivity.
            buttons_[0].Select(true);
        }
    }

    void OnDisable()
    {
        ActivityButtonItem.selectedItemEvent -= OnSelectActivity;
        // Disabling the window also hides whichever activity page is open.
        ClosePage();
    }

    void OnSelectActivity(ActivityReference ar)
    {
        ClosePage();
        GameObject page = ActivityUIOpener.Open(ar.ID);
        // If the activity has no page, or the page has no HotActivityLogic, current_ stays null
        // and the bottom bar is left as it was.
        if (page == null)
        {
            return;
        }
        current_ = page.GetComponent<HotActivityLogic>();
        if (current_ == null)
        {
            return;
        }
        // The page gets its activity and this container before UpdateInfo, so it can call
        // RefreshContainer back.
        current_.SetRef(ar);
        current_.Init(this);
        current_.UpdateInfo();
        RefreshContainer();
    }

    void ClosePage()
    {
        if (current_ != null)
        {
            current_.gameObject.SetActive(false);
            current_ = null;
        }
    }

    /// <summary>
    /// 活动页的领奖状态变了, 刷新下边的按钮和提示
    /// </summary>
    public void RefreshContainer()
    {
        if (current_ == null)
        {
            return;
        }
        bottom.SetActive(current_.HasBottom());
        awardButton.gameObject.SetActive(current_.HasAward());
        awardButton.isEnabled = current_.CanAward();
        awardButtonLabel.text = current_.GetAwardButtonText();
        warmTipLabel.text = current_.GetWarmTip();
        // Also updates the award icon on the selected activity button to match the page.
        if (ActivityButtonItem.CurrentItem != null)
        {
            ActivityButtonItem.CurrentItem.UpdateAwardIcon();
        }
    }

    void OnAward()
    {
        // Ignored when no page is bound.
        if (current_ != null)
        {
            current_.DoAward();
        }
    }
}
