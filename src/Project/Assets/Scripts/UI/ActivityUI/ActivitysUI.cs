/*
 * Builds and drives the scrollable list of daily activities. Enabling the component, or picking a
 * category tab through the OnHandle methods, rebuilds the grid. Every daily activity that passes
 * the category filter gets a cloned PerActivityItem, the references are sorted by CompareByLevel,
 * and the sorted data is written back into the rows in order. The static instance_ is set in Awake
 * and cleared in OnDestroy, so static callers and icon callbacks can tell whether the window
 * exists. CurrentSelectActivityID is set before the window opens so the matching row shows its
 * guide mark, and it goes back to -1 when a row is opened or the window is closed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Network;
using ProtoBuf;
using static Protocol;

/// <summary>
/// 以前叫活动UI, 后改为活动列表。 而真是的活动功能就是 OperateActivity 及其子类的功能。
/// </summary>
public class ActivitysUI : MonoBehaviour
{
    /// <summary>
    /// Category filter values that InitActivityList matches against the ActivityCategory checks; 0
    /// keeps every activity.
    /// </summary>
    const int SortListType_All = 0;
    const int SortListType_Exp = 1;
    const int SortListType_Item = 2;
    const int SortListType_Honor = 3;

    public static ActivitysUI instance_;

    public PerActivityItem perItemObj_;
    public UIPanel listScrollPannel;
    public UIGrid listGrid_;

    /// <summary>
    /// activityList_ and activityItemList_ always have the same length, and after SortList row i
    /// shows reference i.
    /// </summary>
    private List<ActivityReference> activityList_ = new List<ActivityReference>();
    private List<PerActivityItem> activityItemList_ = new List<PerActivityItem>();

    private int SortListType;
    /// <summary>
    /// PerActivityItem.SetItemInfor turns on the guide mark of the row whose ID matches this value;
    /// -1 matches no row.
    /// </summary>
    public static int CurrentSelectActivityID = -1;

    #region Mono
    void Awake()
    {
        /// 网络请求UIManager.OpenUI("ActivityDisplayWnd"); 回来之后 会因为一个消息需要 call 这里 ， 所以 需要这个实例
        /// 成影响 UI 就不在OnEnable 中初始化 --
        instance_ = this;
        // A change in the daily count only re-sorts and relabels the existing rows. The handler is
        // removed in OnDestroy so the static event stops calling a destroyed window.
        ActivityManager.OnEvent_ActiveDailyCount += OnActiveCount;
    }
    void OnDestroy()
    {
        ActivityManager.OnEvent_ActiveDailyCount -= OnActiveCount;
        instance_ = null;
    }

    void OnEnable()
    {
        // refresh is true, so the list is rebuilt on every show even when the category has not
        // changed, which picks up fresh counts and open states.
        InitActivityList(SortListType, true);
    }
	#endregion

    private void InitActivityList(int type, bool refresh = false)
    {
        // Tab clicks pass no refresh flag, so clicking the tab already shown does nothing.
        if (SortListType == type && refresh == false)
            return;

        SortListType = type;

        // The loop ends only because each destroyed child stops counting as a child of the grid at
        // once, so child 0 is always the next one.
        while (listGrid_.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(listGrid_.transform.GetChild(0).gameObject);
        }

        activityItemList_.Clear();
        activityList_.Clear();

        Global.activity_mgr.ForEachDaily
        (
            (Ar) =>
            {
                // Example: on the Exp tab an activity is kept only if ActivityCategory.IsExp
                // accepts its category; on the All tab every daily activity is kept.
                if (SortListType == SortListType_All ||
                    (SortListType == SortListType_Exp && ActivityCategory.IsExp(Ar.Category)) ||
                    (SortListType == SortListType_Item && ActivityCategory.IsMaterial(Ar.Category)) ||
                    (SortListType == SortListType_Honor && ActivityCategory.IsHonor(Ar.Category)))
                {
                    activityItemList_.Add(InstanceObj(Ar));
                    activityList_.Add(Ar);
                }
            }
        );
        // The rows were created in enumeration order, so the sort has to run after they exist and
        // overwrite their contents rather than move them.
        SortList();

        listGrid_.Reposition();

        //只有一行时，不可拖动
        bool canDrag = activityItemList_.Count > 4;
        // With four or fewer rows, dragging is turned off on every row so the list cannot be
        // pulled.
        for (int i = 0; i < activityItemList_.Count; ++i)
        {
            UIDragPanelContents drag = activityItemList_[i].gameObject.GetComponent<UIDragPanelContents>();
            if (drag != null)
            {
                drag.enabled = canDrag;
            }
        }

        // Resets the scroll view to its top by putting the grid and panel back at fixed positions
        // and clip size. Any running SpringPanel is stopped so it does not pull the panel back to
        // an old scroll offset.
        listGrid_.transform.localPosition = new Vector3(-200, 171, 0f);
        listScrollPannel.transform.localPosition = new Vector3(61.6f, -15f, -100);
        listScrollPannel.clipRange = new Vector4(0, 0, 800, 520);
        SpringPanel sp = listScrollPannel.GetComponent<SpringPanel>();
        if (sp != null)
        {
            sp.enabled = false;
        }
    }

    /// <summary>
    /// Reorders only the data list, then rewrites each existing row in place; no objects are
    /// created or destroyed.
    /// </summary>
    private void SortList()
    {
        activityList_.Sort(CompareByLevel);
        for (int i = 0; i < activityList_.Count; ++i)
        {
            activityItemList_[i].SetItemInfor(activityList_[i]);
        }
    }

    /// <summary>
    /// Clones the row template under the grid and copies its local scale and position. The clone is
    /// activated even if the template is hidden, and its content is filled in later by SortList.
    /// </summary>
    public PerActivityItem InstanceObj(ActivityReference Ref)
    {
        PerActivityItem item = GameObject.Instantiate(perItemObj_) as PerActivityItem;
        item.transform.parent = listGrid_.transform;
        item.transform.localScale = perItemObj_.transform.localScale;
        item.transform.localPosition = perItemObj_.transform.localPosition;
        item.gameObject.SetActive(true);
        return item;
    }

    /// <summary>
    /// Puts activities the player can enter before those they cannot, then orders by MinLevel; a
    /// missing arena count does not count as a block. Example: A is enterable with MinLevel 30 and
    /// B is blocked with MinLevel 10, so the result is -1 and A comes first. If both are enterable,
    /// or both blocked, 10 sorts before 30.
    /// </summary>
    static int CompareByLevel(ActivityReference one, ActivityReference other)
    {
        int code = ActivityManager.CheckEnterCondition(one, true);
        code = (code == ErrorCodes.OFFLINE_ARENA_NO_COUNT) ? ErrorCodes.NONE : code;
        if (ErrorCodes.IsOK(code))
        {
            code = ActivityManager.CheckEnterCondition(other, true);
            code = (code == ErrorCodes.OFFLINE_ARENA_NO_COUNT) ? ErrorCodes.NONE : code;
            if (ErrorCodes.IsOK(code)) { return one.MinLevel.CompareTo(other.MinLevel); }
            else { return -1; }
        }
        else
        {
            code = ActivityManager.CheckEnterCondition(other, true);
            code = (code == ErrorCodes.OFFLINE_ARENA_NO_COUNT) ? ErrorCodes.NONE : code;
            if (ErrorCodes.IsOK(code)) { return 1; }
        }
        return one.MinLevel.CompareTo(other.MinLevel);
    }

    private void OnActiveCount(int count)
    {
        SortList();
    }

    void OnHandleAll()
    {
        InitActivityList(SortListType_All);
    }

    void OnHandleExp()
    {
        InitActivityList(SortListType_Exp);
    }

    void OnHandleItem()
    {
        InitActivityList(SortListType_Item);
    }

    void OnHandleHonor()
    {
        InitActivityList(SortListType_Honor);
    }

    #region 引导
    /// <summary>
    /// 显示道具tip
    /// </summary>
    public static void ShowItemTips(ClientItem items)
    {
        // A normal item is compared against the equipped item with the same IK3 when there is one.
        // Every other item type gets a plain item tip, and every tip is placed at the mouse.
        if (items.reference.IK1 == Protocol.ItemType.ITEM_TYPE_NORMAL)
        {
            ClientItem item = MainPlayer.Instance.GetEquipByIK3FromEquips(items.reference.IK3);
            if (item != null)
            {
                GameObject tipGameObj = MianFaceUI.ShowCompareEquipTip();
                CompareEquipTipUI tip = tipGameObj.GetComponent<CompareEquipTipUI>();
                tip.UpdateEquipsInfo(items, item, 0, "UseInChat");

                TipControl tipControl = tipGameObj.GetComponent<TipControl>();
                tipControl.SetTipPos(Input.mousePosition);
            }
            else
            {
                GameObject tipGameObj = MianFaceUI.ShowEquipTip();
                EquipTipUI tip = tipGameObj.GetComponent<EquipTipUI>();
                tip.UpdateEquipInfo(items, 0, "UseInChat");

                TipControl tipControl = tipGameObj.GetComponent<TipControl>();
                tipControl.SetTipPos(Input.mousePosition);
            }
        }
        else
        {
            GameObject tipGameObj = MianFaceUI.ShowItemTip();
            ItemTipUI tip = tipGameObj.GetComponent<ItemTipUI>();
            tip.UpdateItemInfo(items, 0, "UseInChat");

            TipControl tipControl = tipGameObj.GetComponent<TipControl>();
            tipControl.SetTipPos(Input.mousePosition);
        }
    }

    private static void OpenActivitysUI()
    {
        WindowControl.ShowWindowWithCheckCoExist(WindowID.WindowID_ActivityDisplay, true, true, true);
    }

    public static void OpenActivityView(int activityid)
    {
        // Clears the guide selection so the next rebuild shows no highlight.
        CurrentSelectActivityID = -1;
        ActivityReference AR = Global.activity_mgr.GetReference(activityid);

        // Level is checked before open state, so a closed activity above the player's level
        // reports the level message.
        if (MainPlayer.Instance.Level >= AR.MinLevel)
        {
            // Activity 55 runs its action even when it is not open.
            if (AR.IsOpen || activityid == 55)
            {
                AssistActionContainer.Excute(AR.AssType);
            }
            else
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.ACTIVITY_IS_CLOSED), false);           //活动未开启
            }
        }
        else
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.ACTIVITY_LEVEL_TOO_LOWER), false);        //等级不足
        }
    }


    #endregion


    /// <summary>
    /// Hides the window instead of destroying it, so instance_ stays set and OnEnable rebuilds the
    /// list next time.
    /// </summary>
    public static void CloseTheWnd()
    {
        CurrentSelectActivityID = -1;
        if (instance_ != null)
        {
            instance_.gameObject.SetActive(false);
        }
    }

    public static void OpenActivitysById(int id = -1)
    {
        // The selection is stored even outside the city, where no window opens.
        CurrentSelectActivityID = id;
        if (World.IsCity())
        {
            OpenActivitysUI();
        }
    }
}
