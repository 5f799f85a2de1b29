/*
 * Defines a set of activity panels, each a HotActivityLogic subclass whose static Initialize
 * registers a window opener with ActivityUIOpener under a numeric key, and whose Start builds the
 * award list. The panels follow three patterns. Config-driven item grids lay themselves out and
 * set their own height (level rank, UpLevel40/60, Mutiply). Sub-group panels pass a
 * MiscLimitTimeCommonConfig section to the base CreateLimitTimeCommon and answer per-group queries
 * from ActivityData. Text-only panels just size the scroll area to hotTextInfoTpl. Claims go out
 * as MsgPacket messages, and panels that subscribe to ActivityData or MainPlayer events in Awake
 * refresh hotContainer when those events fire, then unsubscribe in OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static Proto;

/// <summary>
/// Shows one award group per rank from limit_time_levelrank, then rewrites the group captions with
/// player names once the Level rank digest arrives.
/// </summary>
public class HotTLLevelRank : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        // ActivityUIOpener can only open this window under key 34 after Initialize has run.
        ActivityUIOpener.RegOpener(34, OnTLLevelRank);
    }

    static GameObject OnTLLevelRank()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_PLAYERINFO_LIMITTIMELEVELRANK);
    }


    private void Awake()
    {
        // The subscription is made in Awake, before Start sends the query, so the digest reply
        // finds a listener. Removing it in OnDestroy stops the static event from calling a
        // destroyed panel.
        MainPlayer.OnRankDigestEvent += OnRankDigestEvent;
    }

    private void OnDestroy()
    {
        MainPlayer.OnRankDigestEvent -= OnRankDigestEvent;
    }

    void Start()
    {
        // The layout runs first so that groupList already holds the rank groups that
        // OnRankDigestEvent relabels.
        CreateAwardLayout();
        // The 10 is passed to QueryRankDigest unchanged. The answer comes back through
        // OnRankDigestEvent.
        MainPlayer.Instance.QueryRankDigest(RankInfo.Type.Level, 10);
    }

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    /// <summary>
    /// Holds -1 until a Level digest arrives, then the self_rank reported in it. CanAward treats
    /// any value above -1 as eligible, so a rank of 0 counts.
    /// </summary>
    private int self_rank = -1;
    public override bool CanAward()
    {
        // Both conditions must pass: a received rank and the activity's enter condition (checked
        // with true). Before any Level digest arrives, this returns false.
        bool ret = (self_rank > -1
               && ErrorCodes.IsOK(ActivityManager.CheckEnterCondition(Ref, true)));
        return ret;
    }

    public override void DoAward()
    {
        // The claim is a bare message. Nothing here changes local state, so self_rank and the
        // captions stay as they were after sending.
        using (var msg = new MsgPacket.TLevelRankMsg())
        {
            msg.Send();
        }
    }

    /// <summary>
    /// Receives digests for every rank type and ignores all but Level.
    /// </summary>
    void OnRankDigestEvent(RankInfo.Type type, RankDigest[] digest_list, int self_rank)
    {
        if (type != RankInfo.Type.Level)
        {
            return;
        }

        this.self_rank = self_rank;
        UnityEngine.Debug.Log("HotTLLevelRank self_rank=" + self_rank);

        // Every group's caption is rebuilt from the formatted text for position i+1. Only the
        // first digest_list.Length groups also get a name appended. Example: with 3 entries and 5
        // groups, groups 1 to 3 get names and groups 4 and 5 get the bare caption. Entries beyond
        // groupList.Count are not shown.
        int del_cnt = digest_list.Length;

        for (int i = 0; i < groupList.Count; ++i)
        {
            var group = groupList[i];
            if (i < del_cnt)
            {
                var item = digest_list[i];
                group.CaptionLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_FT_RANK), i + 1)
                                                    + " " + item.Name;
            }
            else
            {
                group.CaptionLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_FT_RANK), i + 1);
            }
        }

        // Runs once per Level digest, after every caption has been set.
        hotContainer.RefreshContainer();

    }
    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
    }

    /// <summary>
    /// Builds one group per configured rank, with caption number j+1 for index j, and fills it with
    /// item slots. The running index itemIdx spans all groups, so itemList entries are reused
    /// before any new slot is created.
    /// </summary>
    protected override void CreateAwardLayout()
    {
        LimitTimeLevelRankCfg level_cfg = Global.config.limit_time_levelrank;
        if (level_cfg == null)
        {
            LOG.Trace("LimitTimeLevelRankCfg 未配置");
            return;
        }

        int itemIdx = 0;
        int offsetY = 0;
        HotAwardItemTpl award;
        {
            ItemsConfigArray[] rank_award = level_cfg.award;

            // A null or empty award array only logs here. A null array also skips the loop and the
            // position and height updates below, while an empty array still runs them.
            if (rank_award == null || rank_award.Length <= 0)
            {
                LOG.Trace("LevelRankAwardArea 未配置等级排行奖励");
            }

            if (rank_award != null)
            {
                for (int i = rank_award.Length, j = 0; j < i; ++j)
                {
                    ItemsConfig[] award_items = rank_award[j].items;
                    // A rank whose items are null gets no group. The next group still gets caption
                    // j+1, so group positions and caption numbers can differ from then on.
                    if (award_items == null)
                    {
                        continue;
                    }

                    // Each group is placed at the running offsetY, which starts at 0 and becomes
                    // more negative with each group.
                    var groupTpl = CreateGroupAward(0, offsetY);
                    string strTmp = String.Format(ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_FT_RANK), j + 1);
                    groupTpl.CaptionLabel.text = strTmp;

                    // awardUIGrid is pointed at each group's grid before that group is filled and
                    // marked for repositioning.
                    awardUIGrid = groupTpl.uigrid;
                    int rankac = award_items.Length;
                    if (rankac <= 0)
                    {
                        LOG.Trace("LevelRankAwardArea 第{0}名未配物品奖励", j + 1);
                    }

                    for (int k = 0; k < rankac; ++k)
                    {
                        ItemsConfig item = award_items[k];
                        // An item id with no ItemReference is logged and skipped without using a
                        // slot.
                        ItemReference item_ref = Global.item_mgr.GetReference(item.id);
                        if (item_ref != null)
                        {
                            UnityEngine.Debug.Log("ItemsConfig j=" + k);
                            // Existing itemList entries are taken first, by the running itemIdx
                            // across all ranks. CreatAwardItem is called only after the list runs
                            // out.
                            if (itemIdx < itemList.Count)
                            {
                                award = itemList[itemIdx];
                            }
                            else
                            {
                                award = CreatAwardItem();
                            }
                            itemIdx++;

                            string name = item_ref.Name;
                            int count = item.count;

                            award.SetIcon(item.icon);
                            award.SetDescription(name + "x" + count);
                            award.gameObject.SetActive(true);
                        }
                        else
                        {
                            LOG.Trace("奖励物品 ID={0} 未配置", item.id);
                        }
                    }//end for
                    awardUIGrid.repositionNow = true;

                    // Counts the lines needed at two items per line, rounded up. Each line takes
                    // 100 and each group adds 25. Example: 3 items give 2 lines, so offsetY drops
                    // by 225. rankac counts configured items, including any skipped above.
                    int childLineCnt = (rankac % 2 == 0) ? (rankac / 2) : (rankac / 2 + 1);
                    offsetY -= (childLineCnt * 100 + 25);
                }

                Vector3 pos = hotAwardArea.transform.localPosition;
                // Moves the award area down by the text block's height minus 20. With a text
                // height of 300, y drops by 280.
                pos.y -= hotTextInfoTpl.Height - 20;
                hotAwardArea.transform.localPosition = pos;

                // The scroll height is the sum of the group heights plus the text block. Example:
                // groups of 3 and 4 items each take 225, so offsetY is -450 and _height is 450
                // plus the text height.
                _height = -offsetY + hotTextInfoTpl.Height;
                UpdateScrollCollider();
            }
        }
    }
}


/// <summary>
/// Sub-group panel built from MiscLimitTimeCommonConfig.config.levelup. Each group unlocks at a
/// configured player level, and whether it has been claimed comes from ActivityData.
/// </summary>
public class HotTLLvUp : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(50, OnTLLvUp);
    }

    static GameObject OnTLLvUp()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_LVUP);
    }

    private void Awake()
    {
        // Subscribed in Awake and removed in OnDestroy so the static event holds no destroyed
        // panel.
        ActivityData.OnEventTLLvUpAward += OnEventTLLvUpAward;
    }

    private void OnDestroy()
    {
        ActivityData.OnEventTLLvUpAward -= OnEventTLLvUpAward;
    }

    void Start()
    {
        // Once started is set, CanAward refreshes the sub-group captions, which only happens after
        // Start has built the groups just below.
        started = true;
        CreateAwardLayout();
        hotContainer.RefreshContainer();
    }
    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override bool CanAward()
    {
        // Before Start runs, CanAward returns isCanAward unchanged. After Start,
        // RefreshSubGroupAwardCaption runs first, and its resulting isCanAward is returned.
        if (started)
        {
            RefreshSubGroupAwardCaption();
        }
        return isCanAward;
    }
    public override void DoAward()
    {
        using (var msg = new MsgPacket.TLLvUpAwardMsg())
        {
            msg.Send();
        }
    }

    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        // A group's unlock level is value[0] of its levelup entry. Example: value[0] = 30 makes
        // group 0 claimable from player level 30. groupIndex must be within the levelup array.
        int lv = MiscLimitTimeCommonConfig.config.levelup[groupIndex].value[0];
        return MainPlayer.Instance.Level >= lv;
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {
        // Passes groupIndex + 1 to ActivityData. The other sub-group panels in this file pass the
        // index unchanged.
        return ActivityData.Instance.IsLvUpAward(groupIndex + 1);
    }

    protected override void CreateAwardLayout()
    {
        CreateLimitTimeCommon(MiscLimitTimeCommonConfig.config.levelup);
    }

    
    /// <summary>
    /// Redraws the container each time ActivityData raises OnEventTLLvUpAward.
    /// </summary>
    void OnEventTLLvUpAward()
    {
        hotContainer.RefreshContainer();
    }
}


/// <summary>
/// Text-only panel with no award grid. Its scroll height is just the text block's height.
/// </summary>
public class HotTLMonthCard : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(67, OnTLMonthCard);
    }

    static GameObject OnTLMonthCard()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_PLAYERINFO_MONTHCARD);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);

        // Height is read after SetRef has filled the text, so the collider matches the current
        // content.
        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }
}


/// <summary>
/// Shows one slot per configured buff from limit_time_multi, using the buff's icon and comment.
/// There is no claim action.
/// </summary>
public class HotTLMutiply : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(22, OnTLMutiply);
    }

    static GameObject OnTLMutiply()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_MUTIPLY);
    }

	// Use this for initialization
	void Start () 
	{
        CreateAwardLayout();
	}

    public override bool HasBottom()
    {
        return true;
    }

    public override string GetWarmTip()
    {
        return ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_BUFF_EFFECT);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);

        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }

    protected override void CreateAwardLayout()
    {
        // Nothing is laid out when the config or its BuffId array is null.
        LimitTimeMultiConfig multi_cfg = Global.config.limit_time_multi;
        if (multi_cfg != null)
        {
            int[] buffIds = multi_cfg.BuffId;

            if (buffIds != null)
            {
                HotAwardItemTpl award;
                int buffIdCnt = buffIds.Length;

                for (int i = 0; i < buffIdCnt; ++i)
                {
                    // Buff ids with no BuffReference are skipped, but they still count toward
                    // buffIdCnt in the height below.
                    BuffReference buffRef = Global.buff_r_mgr.GetReference(buffIds[i]);
                    if (buffRef != null)
                    {
                        // Always creates a new slot rather than reusing itemList entries as the
                        // item panels do.
                        award = CreatAwardItem();
                        award.SetIcon(buffRef.Icon);
                        award.SetDescription(buffRef.Comment);
                        award.gameObject.SetActive(true);
                    }
                }
                awardUIGrid.repositionNow = true;

                Vector3 pos = hotAwardArea.transform.localPosition;
                // Places the award area 10 below the bottom of the text block.
                pos.y = hotTextInfoTpl.transform.localPosition.y - hotTextInfoTpl.Height - 10;
                hotAwardArea.transform.localPosition = pos;

                // Two buffs per line, rounded up. Example: 5 buffs give 3 lines, so _height is 300
                // + 115 + the text height.
                int childLineCnt = (buffIdCnt % 2 == 0) ? (buffIdCnt / 2) : (buffIdCnt / 2 + 1);
                _height = childLineCnt * 100 + 115 + hotTextInfoTpl.Height;
                UpdateScrollCollider();
            }
        }
    }
}


/// <summary>
/// Text-only panel whose scroll height equals the text block's height.
/// </summary>
public class HotTLNBGroup : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(38, OnTLNBGroup);
    }

    static GameObject OnTLNBGroup()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_NBGROUP);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);

        _height = hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }
}


/// <summary>
/// Sub-group panel over the skybook config section. Whether each group can be claimed, and whether
/// it has been, comes from ActivityData by the 0-based group index.
/// </summary>
public class HotTLSkyBookVal : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(58, OnSkyBookVal);
    }

    static GameObject OnSkyBookVal()
    {
        // Sends SkyBookBitMaskMsg before showing the window, so the request goes out every time
        // the opener runs.
        using(var msg = new MsgPacket.SkyBookBitMaskMsg())
        {
            msg.Send();
        }

        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_SKYBOOKVAL);
    }
    
    private void Awake()
    {
        ActivityData.OnEventSkyBookValAward += OnEventSkyBookValAward;
    }

    private void OnDestroy()
    {
        ActivityData.OnEventSkyBookValAward -= OnEventSkyBookValAward;
    }

    void Start()
    {
        started = true;
        CreateAwardLayout();
        // Refreshes the container once the groups exist. Later refreshes come from
        // OnEventSkyBookValAward.
        hotContainer.RefreshContainer();
    }

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override bool CanAward()
    {
        // The caption refresh waits for Start, as in the other sub-group panels.
        if (started)
        {
            RefreshSubGroupAwardCaption();
        }
        return isCanAward;
    }

    public override void DoAward()
    {
        using (var msg = new MsgPacket.SkyBookValAwardMsg())
        {
            msg.Send();
        }
    }

    bool IsCanAward(int index)
    {
        return ActivityData.Instance.IsSkyBookValCanAward(index);
    }
    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        return IsCanAward(groupIndex);
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {
        return ActivityData.Instance.IsSkyBookValAward(groupIndex);
    }

    protected override void CreateAwardLayout()
    {
        CreateLimitTimeCommon(MiscLimitTimeCommonConfig.config.skybook);
    }


    void OnEventSkyBookValAward()
    {
        hotContainer.RefreshContainer();
    }
}


/// <summary>
/// Sub-group panel over the starpoint config section, with per-group state read from ActivityData
/// by the unchanged group index.
/// </summary>
public class HotTLStarPostVal : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(59, OnStarPostVal);
    }

    static GameObject OnStarPostVal()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_STARPOSTVAL);
    }

    private void Awake()
    {
        ActivityData.OnEventStarPostValAward += OnEventStarPostValAward;
    }

    private void OnDestroy()
    {
        ActivityData.OnEventStarPostValAward -= OnEventStarPostValAward;
    }

    void Start()
    {
        started = true;
        CreateAwardLayout();
        hotContainer.RefreshContainer();
    }

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override bool CanAward()
    {
        if (started)
        {
            // Refreshes captions only after Start has built the groups. Before that, isCanAward is
            // returned as it stands.
            RefreshSubGroupAwardCaption();
        }
        return isCanAward;
    }

    public override void DoAward()
    {
        using (var msg = new MsgPacket.StarPointValAwardMsg())
        {
            msg.Send();
        }
    }

    bool IsCanAward(int index)
    {
        return ActivityData.Instance.IsStarPostValCanAward(index);
    }

    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        return IsCanAward(groupIndex);
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {
        return ActivityData.Instance.IsStarPostValAward(groupIndex);
    }

    protected override void CreateAwardLayout()
    {
        CreateLimitTimeCommon(MiscLimitTimeCommonConfig.config.starpoint);
    }


    void OnEventStarPostValAward()
    {
        hotContainer.RefreshContainer();
    }
}


/// <summary>
/// Single-tier level gift panel that reads entry 0 of limit_time_levelup for both the required
/// level and the item list.
/// </summary>
public class HotTLUpLevel40 : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(23, OnTLUpLevel40);
    }

    static GameObject OnTLUpLevel40()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_UPLEVEL40);
    }

	// Use this for initialization
	void Start () 
	{
        CreateAwardLayout();
	}

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override bool CanAward()
    {
        // 40 is only the fallback used when the config has no entries. Otherwise the required
        // level is LevelItems[0].Level.
        int lv40 = 40;
        LimitTimeLevelUpConfig lv_cfg = Global.config.limit_time_levelup;
        if (lv_cfg != null && lv_cfg.LevelItems != null && lv_cfg.LevelItems.Length > 0)
        {
            lv40 = lv_cfg.LevelItems[0].Level;
        }
        UnityEngine.Debug.Log("config level=" + lv40);

        return (MainPlayer.Instance.Level >= lv40
            && ErrorCodes.IsOK(ActivityManager.CheckEnterCondition(Ref, true)));
    }

    public override void DoAward()
    {
        LimitTimeLevelUpConfig lv_cfg = Global.config.limit_time_levelup;
        // With no config entry, this returns without sending anything or showing a prompt.
        if (lv_cfg == null
            || lv_cfg.LevelItems == null || lv_cfg.LevelItems.Length <= 0)
        {
            return;
        }

        ItemsConfig[] itemConfig = lv_cfg.LevelItems[0].Items;
        
        // Builds one ItemCheck per configured item (id and count) so HasEmptyPosInBag can test the
        // whole gift at once. If the bag is too full, a prompt is shown and no claim is sent.
        List<ItemCheck> checks = new List<ItemCheck>();
        for (int i = 0; i < itemConfig.Length; ++i)
        {
            ItemCheck itemCheck;
            itemCheck = new ItemCheck();
            itemCheck.itemRef = itemConfig[i].id;
            itemCheck.itemCnt = itemConfig[i].count;
            checks.Add(itemCheck);
        }
        if (!MainPlayer.Instance.HasEmptyPosInBag(checks))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE, false);
            return;
        }

        // The configured level is the value given to ReceiveGift and the value marked as awarded
        // locally.
        int level = lv_cfg.LevelItems[0].Level;
        using (var msg = new MsgPacket.TLevelUpGiftMsg())
        {
            msg.ReceiveGift(level);
            msg.Send();
        }
        
        // The gift is marked as awarded right after sending, without waiting for any reply.
        ActivityData.Instance.SetLevelGiftAwarded(level);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
    }

    protected override void CreateAwardLayout()
    {
        LimitTimeLevelUpConfig lv_cfg = Global.config.limit_time_levelup;
        // Each missing-config case logs its own trace, then returns without touching the grid.
        if (lv_cfg == null
                || lv_cfg.LevelItems == null || lv_cfg.LevelItems.Length <= 0)
        {
            if (lv_cfg == null)
            {
                LOG.Trace("狂冲40级未配置奖励 config=null");
            }
            else if (lv_cfg.LevelItems == null)
            {
                LOG.Trace("狂冲40级未配置奖励 config.LevelItems=null");
            }
            else
            {
                LOG.Trace("狂冲40级未配置奖励 config.LevelItems.Length={0}", lv_cfg.LevelItems.Length);
            }
            return;
        }

        int itemIdx = 0;
        HotAwardItemTpl award;
        ItemsConfig[] itemConfig = lv_cfg.LevelItems[0].Items;
        foreach (ItemsConfig itemData in itemConfig)
        {
            ItemReference itemRef = Global.item_mgr.GetReference(itemData.id);
            if (itemRef != null)
            {
                // Slots are reused from itemList by index and created only past its end. Unknown
                // item ids use no slot.
                if (itemIdx < itemList.Count)
                {
                    award = itemList[itemIdx];
                }
                else
                {
                    award = CreatAwardItem();
                }
                itemIdx++;

                string descr = itemRef.Name;
                int count = itemData.count;

                award.SetIcon(itemData.icon);
                award.SetDescription(descr + "x" + count);
                award.gameObject.SetActive(true);

                UnityEngine.Debug.Log("增加奖励 id=" + itemData.id);
            }
            else
            {
                UnityEngine.Debug.Log("未找到物品id=" + itemData.id);
            }
        }
        // Hides the slots left over past the items shown, so slots from earlier content don't stay
        // visible.
        for (int i = itemIdx; i < itemList.Count; ++i)
        {
            award = itemList[i];
            award.gameObject.SetActive(false);
        }
        awardUIGrid.repositionNow = true;

        Vector3 pos = hotAwardArea.transform.localPosition;
        pos.y = hotTextInfoTpl.transform.localPosition.y - hotTextInfoTpl.Height - 10;
        hotAwardArea.transform.localPosition = pos;

        // Height grows by 100 per shown item, plus 100, plus the text block. Example: 3 items give
        // 400 plus the text height.
        _height = itemIdx * 100 + 100 + hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }
}


/// <summary>
/// Same flow as the UpLevel40 panel, but it reads entry 1 of limit_time_levelup, so the config
/// needs at least two entries.
/// </summary>
public class HotTLUpLevel60 : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(24, OnTLUpLevel60);
    }

    static GameObject OnTLUpLevel60()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_UPLEVEL60);
    }

	// Use this for initialization
	void Start () 
	{
        CreateAwardLayout();
	}

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override bool CanAward()
    {
        // 60 is the fallback until LevelItems has a second entry, whose Level then replaces it.
        int lv60 = 60;
        LimitTimeLevelUpConfig lv_cfg = Global.config.limit_time_levelup;
        if (lv_cfg != null && lv_cfg.LevelItems != null && lv_cfg.LevelItems.Length > 1)
        {
            lv60 = lv_cfg.LevelItems[1].Level;
        }
        UnityEngine.Debug.Log("config level=" + lv60);

        return (MainPlayer.Instance.Level >= lv60
            && ErrorCodes.IsOK(ActivityManager.CheckEnterCondition(Ref, true)));
    }

    public override void DoAward()
    {
        LimitTimeLevelUpConfig lv_cfg = Global.config.limit_time_levelup;
        // Length <= 1 is the guard here because index 1 is read below.
        if (lv_cfg == null 
            || lv_cfg.LevelItems == null || lv_cfg.LevelItems.Length <= 1)
        {
            return;
        }

        ItemsConfig[] itemConfig = lv_cfg.LevelItems[1].Items;

        List<ItemCheck> checks = new List<ItemCheck>();
        for (int i = 0; i < itemConfig.Length; ++i)
        {
            ItemCheck itemCheck;
            itemCheck = new ItemCheck();
            itemCheck.itemRef = itemConfig[i].id;
            itemCheck.itemCnt = itemConfig[i].count;
            checks.Add(itemCheck);
        }
        if (!MainPlayer.Instance.HasEmptyPosInBag(checks))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_BAG_SPACE, false);
            return;
        }

        int level = lv_cfg.LevelItems[1].Level;
        using (var msg = new MsgPacket.TLevelUpGiftMsg())
        {
            msg.ReceiveGift(level);
            msg.Send();
        }

        ActivityData.Instance.SetLevelGiftAwarded(level);
    }

    public override void UpdateInfo()
    {
        ResetDragPanel();
        hotTextInfoTpl.SetRef(Ref);
    }

    protected override void CreateAwardLayout()
    {
        LimitTimeLevelUpConfig lv_cfg = Global.config.limit_time_levelup;
        if (lv_cfg == null
                || lv_cfg.LevelItems == null || lv_cfg.LevelItems.Length <= 1)
        {
            if (lv_cfg == null)
            {
                LOG.Trace("狂冲60级未配置奖励 config=null");
            }
            else if (lv_cfg.LevelItems == null)
            {
                LOG.Trace("狂冲60级未配置奖励 config.LevelItems=null");
            }
            else
            {
                LOG.Trace("狂冲60级未配置奖励 config.LevelItems.Length={0}", lv_cfg.LevelItems.Length);
            }
            return;
        }

        int itemIdx = 0;
        HotAwardItemTpl award;
        ItemsConfig[] itemConfig = lv_cfg.LevelItems[1].Items;
        foreach (ItemsConfig itemData in itemConfig)
        {
            ItemReference itemRef = Global.item_mgr.GetReference(itemData.id);
            if (itemRef != null)
            {
                if (itemIdx < itemList.Count)
                {
                    award = itemList[itemIdx];
                }
                else
                {
                    award = CreatAwardItem();
                }
                itemIdx++;

                string descr = itemRef.Name;
                int count = itemData.count;

                award.SetIcon(itemData.icon);
                award.SetDescription(descr + "x" + count);
                award.gameObject.SetActive(true);

                UnityEngine.Debug.Log("增加奖励 id=" + itemData.id);
            }
            else
            {
                UnityEngine.Debug.Log("未找到物品id=" + itemData.id);
            }
        }
        for (int i = itemIdx; i < itemList.Count; ++i)
        {
            award = itemList[i];
            award.gameObject.SetActive(false);
        }
        awardUIGrid.repositionNow = true;

        Vector3 pos = hotAwardArea.transform.localPosition;
        pos.y = hotTextInfoTpl.transform.localPosition.y - hotTextInfoTpl.Height - 10;
        hotAwardArea.transform.localPosition = pos;

        _height = itemIdx * 100 + 100 + hotTextInfoTpl.Height;
        UpdateScrollCollider();
    }
}


/// <summary>
/// Sub-group panel over the wingfeedback config section. Per-group state comes from ActivityData by
/// the unchanged index, and the container is redrawn on OnEventWingValAward.
/// </summary>
public class HotTLWingVal : HotActivityLogic, IUIEntry
{
    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        ActivityUIOpener.RegOpener(60, OnWingVal);
    }

    static GameObject OnWingVal()
    {
        return WindowControl.ShowWindowWithCheckCoExist(WindowID.WINDOW_ID_H_TL_WINGVAL);
    }

    private void Awake()
    {
        ActivityData.OnEventWingValAward += OnEventWingValAward;
    }

    private void OnDestroy()
    {
        ActivityData.OnEventWingValAward -= OnEventWingValAward;
    }

    void Start()
    {
        started = true;
        CreateAwardLayout();
        hotContainer.RefreshContainer();
    }

    public override bool HasBottom()
    {
        return true;
    }

    public override bool HasAward()
    {
        return true;
    }

    public override bool CanAward()
    {
        if (started)
        {
            RefreshSubGroupAwardCaption();
        }
        return isCanAward;
    }

    public override void DoAward()
    {
        using (var msg = new MsgPacket.WingValAwardMsg())
        {
            msg.Send();
        }
    }

    bool IsCanAward(int index)
    {
        return ActivityData.Instance.IsWingValCanAward(index);
    }

    protected override bool IsSubGroupCanAward(int groupIndex)
    {
        return IsCanAward(groupIndex);
    }

    protected override bool IsGetSubGroupAward(int groupIndex)
    {
        return ActivityData.Instance.IsWingValAward(groupIndex);
    }

    protected override void CreateAwardLayout()
    {
        CreateLimitTimeCommon(MiscLimitTimeCommonConfig.config.wingfeedback);
    }

    void OnEventWingValAward()
    {
        hotContainer.RefreshContainer();
    }
}
