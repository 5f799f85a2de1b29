/*
 * Base behaviour for a hot-activity panel: subclasses override the virtual hooks for award state,
 * button text and claiming, while the shared code lays out time-limited award blocks.
 * CreateLimitTimeCommon turns time sections into SubGroupAwardConfig entries.
 * CreateSubGroupAwardLayout stacks one block per entry downward, fills each block's grid with
 * award items, and recomputes the content height and the scroll collider.
 * RefreshSubGroupAwardCaption then labels each block by its state. SetRef must come first, since
 * ID and the layout read Ref.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class HotActivityLogic : MonoBehaviour
{
    /// <summary>
    /// 滚动区域
    /// </summary>
    public UIDraggablePanel dragPanel;
    /// <summary>
    /// 奖励项集合区域
    /// </summary>
    public UIGrid awardUIGrid;
    /// <summary>
    /// 奖励项的预制
    /// </summary>
    public HotAwardItemTpl awardItemTpl;
    /// <summary>
    /// 分组奖励列表的容器
    /// </summary>
    public GameObject groupContainer;
    /// <summary>
    /// 分组奖励列表项预制
    /// </summary>
    public HotGroupAwardTpl awardGroupTpl;
    /// <summary>
    /// 分子区+物品列表块
    /// </summary>
    public HotSubGroupAwardTpl awardSubGroupTpl;
    /// <summary>
    /// 显示奖励说明+活动规则的区域
    /// </summary>
    public HotTextInfoTpl hotTextInfoTpl;
    /// <summary>
    /// 包含奖励说明+活动规则 的 游戏物体
    /// </summary>
    public GameObject hotAwardArea;
    /// <summary>
    /// Resized to the content height, or disabled, by UpdateScrollCollider.
    /// </summary>
    public BoxCollider scrollCollider;

    /// <summary>
    /// 记录 活动内容起始结束距离
    /// </summary>
    protected int _height;
    /// <summary>
    /// the data ref
    /// </summary>
    public ActivityReference Ref;
    protected HotContainer hotContainer;
    protected bool started = false;
    /// <summary>
    /// Set by RefreshSubGroupAwardCaption: true when at least one unexpired, unclaimed block is
    /// claimable.
    /// </summary>
    protected bool isCanAward = false;
    /// <summary>
    /// 奖励项列表
    /// </summary>
    protected List<HotAwardItemTpl> itemList = new List<HotAwardItemTpl>();
    /// <summary>
    /// 分组奖励列表
    /// </summary>
    protected List<HotGroupAwardTpl> groupList = new List<HotGroupAwardTpl>();
    /// <summary>
    /// 只有一个分子区+物品块列表
    /// </summary>
    protected List<HotSubGroupAwardTpl> groupSubList = new List<HotSubGroupAwardTpl>();

    /// <summary>
    /// 只有一个分子区+物品块列表 的配置
    /// </summary>
    protected List<SubGroupAwardConfig> subGroupConfigList = new List<SubGroupAwardConfig>();
    //return the activity id
    public int ID
    {
        // Requires SetRef first; a null Ref throws here.
        get { return Ref.ID; }
    }

    public void SetRef(ActivityReference ar)
    {
        Ref = ar;
    }

    public int Height
    {
        get { return _height; }
    }

    public void Init(HotContainer hotContainer)
    {
        this.hotContainer = hotContainer;
    }

    /// <summary>
    /// Subclasses extend this; the base resets the scroll view and hands Ref to the text-info
    /// block.
    /// </summary>
    public virtual void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
    }

    public virtual bool HasBottom()
    {
        return false;
    }

    public virtual bool HasAward()
    {
        return false;
    }

    public virtual bool CanAward()
    {
        // Claimable when the shared enter-condition check returns an OK code.
        return ErrorCodes.IsOK(ActivityManager.CheckEnterCondition(Ref));
    }

    //warm tip text in bottom
    public virtual string GetWarmTip()
    {
        return string.Empty;
    }

    public virtual string GetAwardButtonText()
    {
        return ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_GET_AWARD_LABEL);
    }

    public virtual void DoAward()
    {
    }

    protected virtual void CreateAwardLayout()
    {
    }

    #region 相关菜单界面的关联操作
    /// <summary>
    /// 重置拖动面板坐标
    /// </summary>
    protected void ResetDragPanel()
    {
        // Snaps the scroll view back to its start and restores its fixed local position and clip
        // range. Skipped when no panel is attached.
        if (null != dragPanel && null != dragPanel.panel)
        {
            dragPanel.ResetPos();
            dragPanel.transform.localPosition = new Vector3(260.19f, 210f, -2.0f);
            dragPanel.panel.clipRange = new Vector4(-100.7f, -172.8f, 530.9f, 390.1f);
        }
    }
    /// <summary>
    /// 改变拖动面板背景响应区
    /// </summary>
    protected void UpdateScrollCollider()
    {
        // Content 380 or taller gets a collider that spans it downward from the top: size.y is
        // -_height and center.y is half of that, so _height 720 gives a size of -720 and a center
        // of -360. Shorter content disables the collider.
        if (_height >= 380)
        {
            Vector3 size = scrollCollider.size;
            Vector3 center = scrollCollider.center;
            size.y = -_height;
            center.y = size.y / 2f;
            scrollCollider.size = size;
            scrollCollider.center = center;
            scrollCollider.enabled = true;
        }
        else
        {
            scrollCollider.enabled = false;
        }
    }
    #endregion

    #region 服务器发的物品列表奖励
    //创建奖励项
    protected HotAwardItemTpl CreatAwardItem()
    {
        // New items go under whichever grid awardUIGrid points at now, activated and at unit
        // scale. They are kept in itemList so later layouts can reuse them.
        GameObject obj = Instantiate(awardItemTpl.gameObject, awardUIGrid.transform.position, awardUIGrid.transform.rotation) as GameObject;
        obj.SetActive(true);
        obj.transform.parent = awardUIGrid.transform;
        obj.transform.localScale = new Vector3(1f, 1f, 1f);
        HotAwardItemTpl hat = obj.GetComponent<HotAwardItemTpl>();
        itemList.Add(hat);
        return hat;
    }
    #endregion
    #region 分组奖励：分成几个子区域显示
    /// <summary>
    /// 创建分组奖励列表项
    /// </summary>
    /// <param name="x">x坐标</param>
    /// <param name="y">y坐标</param>
    protected HotGroupAwardTpl CreateGroupAward(int x, int y)
    {
        // Places a new block at (x, y) inside groupContainer and records it for this panel.
        // CreateSubGroupAward below does the same for sub-group blocks.
        GameObject obj = Instantiate(awardGroupTpl.gameObject, groupContainer.transform.position, groupContainer.transform.rotation) as GameObject;
        obj.SetActive(true);
        obj.transform.parent = groupContainer.transform;
        obj.transform.localPosition = new Vector3(x, y, 1.0f);
        obj.transform.localScale = new Vector3(1f, 1f, 1f);
        HotGroupAwardTpl hat = obj.GetComponent<HotGroupAwardTpl>();
        groupList.Add(hat);
        return hat;
    }
    #endregion

    #region 分子区+物品列表块
    protected HotSubGroupAwardTpl CreateSubGroupAward(int x, int y)
    {
        GameObject obj = Instantiate(awardSubGroupTpl.gameObject, groupContainer.transform.position, groupContainer.transform.rotation) as GameObject;
        obj.SetActive(true);
        obj.transform.parent = groupContainer.transform;
        obj.transform.localPosition = new Vector3(x, y, 1.0f);
        obj.transform.localScale = new Vector3(1f, 1f, 1f);
        HotSubGroupAwardTpl hat = obj.GetComponent<HotSubGroupAwardTpl>();
        groupSubList.Add(hat);
        return hat;
    }
    protected void CreateLimitTimeCommon(LimitTimeSection[] timeSection)
    {
        // A null section array only logs, leaving the previous configs and layout in place.
        if(timeSection == null)
        {
            LOG.Trace("热门活动 timeSection = null");
            return;
        }

        // Old configs are dropped so each call lays out only the sections passed in.
        subGroupConfigList.Clear();

        int j = timeSection.Length;
        for (int i = 0; i < j; i++)
        {
            SubGroupAwardConfig sagc = new SubGroupAwardConfig();
            // Each section maps one-to-one to a config that carries its items, its end offset in
            // seconds and its sub-caption.
            sagc.itemsConfigs = timeSection[i].item;
            sagc.time = timeSection[i].time;
            sagc.subCaption = timeSection[i].comment;
            subGroupConfigList.Add(sagc);
        }

        CreateSubGroupAwardLayout();
    }
    protected void CreateSubGroupAwardLayout()
    {
        // itemOffset counts the award widgets used across all blocks, so existing ones in itemList
        // are reused before new ones are created. subGroupOffset is the next block's y and grows
        // more negative.
        int itemOffset = 0;
        int subGroupOffset = 0;

        ActivityReference activityRef = new ActivityReference();
        activityRef.BeginWeekDay = -1;
        activityRef.BeginMonth = Ref.BeginMonth;
        activityRef.BeginDay = Ref.BeginDay;
        activityRef.BeginHour = Ref.BeginHour;
        activityRef.BeginMinute = Ref.BeginMinute;

        int subGroupJ = subGroupConfigList.Count;
        for (int i = 0; i < subGroupJ; i++)
        {
            SubGroupAwardConfig subGroupConfig = subGroupConfigList[i]; ;

            int subGroupTime = subGroupConfig.time;
            string subCaption = subGroupConfig.subCaption;
            ItemsConfig[] itemsConfigs = subGroupConfig.itemsConfigs;

            // A section with no items gets no block, index or end time, and later caption
            // refreshes skip it.
            if (null != itemsConfigs)
            {
                subGroupConfig.groupIndex = i;

                subGroupConfig.CalSubEndDateTime(Ref);

                HotSubGroupAwardTpl hsgat = CreateSubGroupAward(0, subGroupOffset);
                hsgat.SetSubCaption(subCaption);
                subGroupConfig.subGroupAwardTpl = hsgat;

                // Pointing awardUIGrid at this block's grid makes CreatAwardItem parent new items
                // there.
                awardUIGrid = hsgat.uigrid;

                int checkLength = itemsConfigs.Length;
                for (int j = 0; j < checkLength; j++)
                {
                    ItemsConfig ic = itemsConfigs[j];
                    ItemReference itemRef = Global.item_mgr.GetReference(ic.id);
                    // An item whose reference is missing is logged and skipped without using a
                    // widget.
                    if (null != itemRef)
                    {
                        HotAwardItemTpl awardItem;
                        if (itemOffset < itemList.Count)
                        {
                            awardItem = itemList[itemOffset];
                        }
                        else
                        {
                            awardItem = CreatAwardItem();
                        }
                        ++itemOffset;

                        string name = itemRef.Name;

                        int count = ic.count;
                        awardItem.SetRef(itemRef);
                        awardItem.SetDescription(name + "x" + count);

                        awardItem.gameObject.SetActive(true);
                    }
                    else
                    {
                        LOG.Trace("奖励物品 ID={0} 未配置", ic.id);
                    }
                }
                awardUIGrid.repositionNow = true;
                // Items sit two per row, each row 100 tall, plus 60 for the caption. For example,
                // 3 items make 2 rows and move the next block down 260. The row count uses every
                // configured item, including skipped ones.
                int count2 = checkLength % 2 == 0 ? checkLength / 2 : checkLength / 2 + 1;
                subGroupOffset -= count2 * 100 + 60;
            }
        }
        //重新设定 第二部分内容开始位置
        Vector3 pos = hotAwardArea.transform.localPosition;
        // Places the award area directly below the text-info block.
        pos.y = hotTextInfoTpl.transform.localPosition.y - hotTextInfoTpl.Height;
        hotAwardArea.transform.localPosition = pos;
        //整个活动内容总长度
        _height = -subGroupOffset + hotTextInfoTpl.Height;
        // _height is the summed block offsets plus the text-info height. For example, blocks of 3
        // and 4 items (260 each) with a text area 200 tall give 720, which then sizes the
        // collider.
        UpdateScrollCollider();

        RefreshSubGroupAwardCaption();
    }
    protected void RefreshSubGroupAwardCaption()
    {
        isCanAward = false;
        string caption;
        int subCaptionLength;
        SubGroupAwardConfig subGroupConfig;
        subCaptionLength = subGroupConfigList.Count;
        for (int i = 0; i < subCaptionLength; i++)
        {
            subGroupConfig = subGroupConfigList[i];
            if (null == subGroupConfig.subGroupAwardTpl)
            {
                continue;
            }
            // States are checked in priority order: an end time already passed marks the block
            // overdue, then already claimed, then claimable. Otherwise only the end-time caption
            // shows.
            if (subGroupConfig.subEndDateTime < XYTime.Now)
            {
                caption = subGroupConfig.caption + ErrorCodes.GetText(ErrorCodes.HOT_SOUL_LEVELUP_OVERDUE_AWARD);
            }
            else if (IsGetSubGroupAward(i))
            {
                caption = subGroupConfig.caption + ErrorCodes.GetText(ErrorCodes.HOT_SOUL_LEVELUP_READY_AWARD);
            }
            else if (IsSubGroupCanAward(i))
            {
                caption = subGroupConfig.caption + ErrorCodes.GetText(ErrorCodes.HOT_SOUL_LEVELUP_CAN_AWARD);
                isCanAward = true;
            }
            else
            {
                caption = subGroupConfig.caption;
            }
            subGroupConfig.subGroupAwardTpl.SetCaption(caption);
        }

    }
    #endregion
    /// <summary>
    /// 小 大 比较 ,用于 最大排名与自己比较
    /// </summary>
    protected int Comparer(int A, int B)
    {
        // Orders larger values first: Comparer(3, 5) is 1, Comparer(5, 3) is -1, and equal values
        // give 0.
        if (A < B)
        {
            return 1;
        }
        else if (A == B)
        {
            return 0;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Hooks for subclasses; the base treats every block as neither claimable nor claimed.
    /// </summary>
    protected virtual bool IsSubGroupCanAward(int groupIndex)
    {
        return false;
    }
    protected virtual bool IsGetSubGroupAward(int groupIndex)
    {
        return false;
    }

    void OnDestroy()
    {
        Ref = null;
        hotContainer = null;
        // Releases each config's references; the list itself is left as it is.
        int j = subGroupConfigList.Count;
        for (int i = 0; i < j; i++)
        {
            subGroupConfigList[i].Dispose();
        }
    }
}
