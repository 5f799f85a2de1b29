/*
 * Runs the group window as a MonoBehaviour singleton with six tabs: group list, group info with
 * its member list, join requests, tasks, activities and territory. Static openers, some hooked to
 * MainPlayer and ActivityData events in Initialize, show the window through WindowControl and then
 * call SetDisplay on the instance that Awake stored in instance_. Each tab builder hides panels,
 * shows its own, records currentViewType, and rebuilds its rows from MainPlayer data by destroying
 * the container's children, cloning a template per entry and calling UIGrid.Reposition.
 * RefreshGroupView and OnClose read currentViewType to decide what to rebuild or close, and the
 * static Select*Sn fields carry the current row selection between the lists and the button
 * handlers.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

class GroupView : MonoBehaviour , IUIEntry
{
    /// <summary>
    /// Rows per page of the group list; when a later page arrives, SetGroupListView keeps
    /// CurrentGroupListPageIndex * 50 existing rows, e.g. 100 rows for page index 2.
    /// </summary>
    public const int GROUP_LIST_PAGE_SIZE = 50;
    /// <summary>
    /// Number of territory slots; SetTerritoryView fills exactly this many entries of Territories,
    /// so every slot must be assigned.
    /// </summary>
    public const int GROUP_TERRITORY_COUNT = 10;
    
    public GameObject GroupActivityContanier;

    public GameObject GroupActivityListItemTemplate;

    /// <summary>
    /// Activities cached on the first SetActivityView call and reused afterwards, sorted by
    /// ascending GroupLevel.
    /// </summary>
    List<ActivityReference> activityList_ = new List<ActivityReference>();

    public GameObject GroupMemberItemContanier;

    public GameObject GroupMemberItemTemplate;

    public UILabel GroupName;

    public UILabel GroupLevel;

    public UILabel MemberCount;

    public UILabel GroupMoney;

    public UISprite LevelupSprite;

    public UIInput GroupNoice;

    public GameObject ButtonChangeNoice;

    public UISprite BgReceiveWalfare;

    public GameObject ButtonRequestList;

    public NumberPromptUI RequestCountNumber;

    /// <summary>
    /// Serial of the member picked in the member list; SetGroupInfoView resets it to 0 and
    /// OnOperateMember reads it.
    /// </summary>
    public static int SelectMemberSn = 0;

    enum GroupMemberSortType
    {
        Default = 0,
        Pose,
        Level,
        Occupation,
        Fightvalue,
        Contribution,
    };

    /// <summary>
    /// Current member sort order; it is kept across rebuilds, so refreshes and tab switches reuse
    /// the last order chosen.
    /// </summary>
    GroupMemberSortType sortType = GroupMemberSortType.Default;

    public GameObject GroupItemContanier;

    public GameObject GroupInfoItemTemplate;

    /// <summary>
    /// Group picked in the group list; reset to 0 on each rebuild, and OnHandleJoinGroup sends
    /// nothing while it is 0.
    /// </summary>
    public static int SelectGroupSn = 0;

    public GameObject ButtonJoin;

    public GameObject ButtonCreateGroup;

    /// <summary>
    /// Row height read from the list grid's cellHeight; OnGroupListDragEvent multiplies it by the
    /// loaded group count to estimate the list length.
    /// </summary>
    int GroupListHeight = 0;

    /// <summary>
    /// Page index last asked for; it equals CurrentGroupListPageIndex + 1 while a next-page request
    /// is pending, which blocks duplicate requests.
    /// </summary>
    int RequestPageIndex = 0;

    public GameObject RequestItemContanier;

    public GameObject RequestInfoItemTemplate;

    /// <summary>
    /// Applicant picked in the request list; reset to 0 on rebuild and sent by the accept and
    /// refuse handlers.
    /// </summary>
    public static int SelectGroupRequestPlayerSn = 0;

    public GameObject ButtonAccepted;

    public GameObject ButtonRefuse;

    public UITexture BgTexture;

    public GameObject AwardButton;

    public UILabel TerritoryGroupName;

    public UILabel TerritoryPlayerName;

    /// <summary>
    /// Territory slot widgets, indexed in the same order as MiscGroupTerritoryPorxy.GetInfoByIndex.
    /// </summary>
    public GroupTerritoryItem[] Territories = new GroupTerritoryItem[GROUP_TERRITORY_COUNT];

    public UILabel warmTipsLabel;

    /// <summary>
    /// Tabs the window can show; SetDisplay maps each to its builder and currentViewType stores the
    /// last one built.
    /// </summary>
    public enum ViewType
    {
        ViewType_GroupList = 0,
        ViewType_InfoView,
        ViewType_RequestList,
        ViewType_TaskView,
        ViewType_ActivityView,
        ViewType_TerritoryView,
    }

    /// <summary>
    /// Builds the activity tab, laying out the cached activities two per row.
    /// </summary>
    public void SetActivityView()
    {
        CloseAllView();

        GroupOverallView.SetActive(true);

        ActivityPannel.SetActive(true);

        currentViewType = ViewType.ViewType_ActivityView;

        // The cache is filled only while empty, so later calls neither refetch nor add duplicates.
        if (activityList_.Count == 0)
        {
            Global.activity_mgr.ForEachGroup(delegate(ActivityReference Ar){
                    activityList_.Add(Ar);
            });
            activityList_.Sort(CompareByLevel);
        }

        // Removes the rows built by a previous call before new ones are added.
        while (GroupActivityContanier.transform.GetChildCount() > 0)
        {
           NGUITools.Destroy(GroupActivityContanier.transform.GetChild(0).gameObject);
        }

        // Steps by two, e.g. five activities give rows (0,1), (2,3) and (4,-1), where -1 marks an
        // empty second slot.
        for (int i = 0; i < activityList_.Count; i += 2)
        {
            GameObject go = NGUITools.AddChild(GroupActivityContanier, GroupActivityListItemTemplate);

            go.SetActive(true);

            GroupActivityListItem item = go.GetComponent<GroupActivityListItem>();

            if (item != null)
            {
                if(i+1 < activityList_.Count)
                {
                    item.SetActivityItem(activityList_[i].ID, activityList_[i + 1].ID);
                }else
                {
                    item.SetActivityItem(activityList_[i].ID, -1);
                }
            }
        }

        // UIGrid places its children only when Reposition is called, so the new rows need it to be
        // laid out.
        UIGrid gird = GroupActivityContanier.GetComponent<UIGrid>();
        if (gird != null)
        {
            gird.Reposition();
        }
    }

    /// <summary>
    /// Ascending GroupLevel order for activities; this overload sits beside the member comparer of
    /// the same name and is chosen by parameter type.
    /// </summary>
    static int CompareByLevel(ActivityReference one, ActivityReference other)
    {
        return one.GroupLevel.CompareTo(other.GroupLevel);
    }

    /// <summary>
    /// Builds the info tab: group header, level-up state, notice, sorted member rows and the
    /// request and welfare buttons.
    /// </summary>
    public void SetGroupInfoView()
    {
        // Tabs 0, 1, 2 and 4 are shown and tab 3 is placed 255 units below tab 0, the same layout
        // SetGroupListView uses for a player in a group.
        TagItems[0].gameObject.SetActive(true);
        TagItems[1].gameObject.SetActive(true);
        TagItems[2].gameObject.SetActive(true);
        TagItems[4].gameObject.SetActive(true);
        TagItems[3].transform.localPosition = TagItems[0].transform.localPosition + new Vector3(0, -255, 0);
        CloseAllView();
        
        GroupOverallView.SetActive(true);

        GroupInfoView.SetActive(true);

        GroupInfoPannel.SetActive(true);

        currentViewType = ViewType.ViewType_InfoView;

        SelectMemberSn = 0;

        GroupName.text = MainPlayer.Instance.GroupName;

        GroupLevel.text = string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_LEVEL), MainPlayer.Instance.GroupLevel);
            
        int maxMemberCount = 0;
        bool canLevelup = false;
        // Yields the current level's LevelupMoney (-1 when the level has no config entry) and
        // member cap; canLevelup comes back true only if the config has an entry for the next
        // level.
        int NextLevelupMoney = NextLevelNeedMoney(MainPlayer.Instance.GroupLevel, out maxMemberCount, out canLevelup);

        MemberCount.text = string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_MEMBER_COUNT), MainPlayer.Instance.GetGroupMemberCount(), maxMemberCount);

        // Level-up is offered only when the next level exists, the current level has a cost, the
        // group money covers it and the player's group type passes IsHaveCompetence.
        canLevelup = canLevelup &&
                     NextLevelupMoney != -1 &&
                     MainPlayer.Instance.GroupMoney >= NextLevelupMoney &&
                     GroupMemberType.IsHaveCompetence(MainPlayer.Instance.GroupType);

        if (canLevelup)
        {
            LevelupSprite.spriteName = "btn_map";
        }
        else
        {
            LevelupSprite.spriteName = "btn_map_1";
        }

        
        // The clickable button is the sprite's parent; disabling its UIButtonMessage stops click
        // messages while the sprite shows the other state.
        UIButtonMessage bmVip = ((LevelupSprite.transform).parent).gameObject.GetComponent<UIButtonMessage>();
        if (bmVip != null)
        {
            bmVip.enabled = canLevelup;
        }
        GroupMoney.text = ErrorCodes.GetText(ErrorCodes.GROUP_MONEY) + GlobalFun.CountFormatSupper(MainPlayer.Instance.GroupMoney);
        // With no cost (-1) only the money is shown; otherwise the text reads money/cost.
        if(NextLevelupMoney != -1)
        {
            GroupMoney.text += "/" + GlobalFun.CountFormatSupper(NextLevelupMoney);
        }
                        
        GroupNoice.text = MainPlayer.Instance.GroupNoice;

        // Only the leader can edit the notice: the collider lets the input take clicks, and the
        // change button is shown only to the leader.
        BoxCollider box = GroupNoice.gameObject.GetComponent<BoxCollider>();
        if (box != null)
        {
            box.enabled = GroupMemberType.IsLeader(MainPlayer.Instance.GroupType);           
        }
        
        ButtonChangeNoice.SetActive(GroupMemberType.IsLeader(MainPlayer.Instance.GroupType));

        while (GroupMemberItemContanier.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(GroupMemberItemContanier.transform.GetChild(0).gameObject);
        }

        // Rows follow the current sortType, and each row routes its click to OnOperateMember on
        // this object through Target and FunctionName.
        List<GroupMemberData> memberList = getMemberListBySortType(sortType);

        for (int i = 0; i < memberList.Count; i++)
        {
            GameObject go = NGUITools.AddChild(GroupMemberItemContanier, GroupMemberItemTemplate);

            go.SetActive(true);

            GroupMemberItem item = go.GetComponent<GroupMemberItem>();

            if (item != null)
            {               
                item.Target = gameObject;
                item.FunctionName = "OnOperateMember";
                item.SetInfo(memberList[i]);
            }
        }

        UIGrid gird = GroupMemberItemContanier.GetComponent<UIGrid>();
        if (gird != null)
        {
            gird.Reposition();
        }

        // The request list button appears only for members with approval rights; the badge shows
        // the pending count.
        ButtonRequestList.SetActive(GroupMemberType.IsHaveApproval(MainPlayer.Instance.GroupType));

        RequestCountNumber.setCount(MainPlayer.Instance.GroupRequestListCount);

        SetReceiveWalfareButton();
        // The trace lists names and posts in the member dictionary's order, not the sorted order.
        LOG.Trace("GroupView: {0} {1} {2} 成员 {3}", GroupName.text, GroupLevel.text, MemberCount.text, string.Join(", ", new List<GroupMemberData>(MainPlayer.Instance.groupMembersInfo.Values).ConvertAll(m => m.Name + " 职位" + m.Post)));
    }

    /// <summary>
    /// Enables the welfare button only while IsReceiveGroupWalfare is true; it also runs on the
    /// OnReceiveGroupWalfare event.
    /// </summary>
    public void SetReceiveWalfareButton()
    {
        if (MainPlayer.Instance.IsReceiveGroupWalfare)
        {
            BgReceiveWalfare.spriteName = "btn1_up";
        }
        else
        {
            BgReceiveWalfare.spriteName = "btn1_unable";
        }

        // Both the click message and the scale effect on the parent are switched, so a disabled
        // button neither sends a click nor animates.
        UIButtonMessage bmVip = ((BgReceiveWalfare.transform).parent).gameObject.GetComponent<UIButtonMessage>();
        if (bmVip != null)
        {
            bmVip.enabled = MainPlayer.Instance.IsReceiveGroupWalfare;
        }

        UIButtonScale sclVip = ((BgReceiveWalfare.transform).parent).gameObject.GetComponent<UIButtonScale>();
        if (sclVip != null)
        {
            sclVip.enabled = MainPlayer.Instance.IsReceiveGroupWalfare;
        }
    }

    /// <summary>
    /// Linear scans of the group level config: the first sets canLevelUp when any entry has level +
    /// 1, the second returns the first entry for level. Example: entries for levels 1 to 5 and
    /// level 5 give canLevelUp false with the cap and cost of the level 5 entry; level 6 gives -1
    /// for both the cost and maxMember.
    /// </summary>
    public static int NextLevelNeedMoney(int level, out int maxMember, out bool canLevelUp)
    {
        maxMember = -1;
        canLevelUp = false;

        // This scan has to cover the whole table before the second loop, which returns at its
        // first match.
        for (int nIndex = 0; nIndex < Global.config.groupConfig.effect.Length; nIndex++)
        {
            GroupLevelEffect effect = Global.config.groupConfig.effect[nIndex];
            if (effect.GroupLevel == (level + 1))
            {
                canLevelUp = true;
            }
        }

        for (int nIndex = 0; nIndex < Global.config.groupConfig.effect.Length; nIndex++)
        {
            GroupLevelEffect effect = Global.config.groupConfig.effect[nIndex];
            if (effect.GroupLevel == level)
            {
                maxMember = effect.MemberNumber;
                return effect.LevelupMoney;
            }
        }

        return -1;
    }

    /// <summary>
    /// Handler for OnRequestListCountChanged; refreshes the request badge with the new count.
    /// </summary>
    public void OnGroupRequestCountChanged(int count, string name)
    {
        RequestCountNumber.setCount(count);
    }

    /// <summary>
    /// Members with Post 2 come first, then higher Post, then higher Level, then higher FightValue.
    /// E.g. two members of equal Post at levels 40 and 30: 30.CompareTo(40) is -1, so level 40 is
    /// placed first.
    /// </summary>
    static int CompareByDefault(GroupMemberData one, GroupMemberData another)
    {
        if (one.Post == 2)
            return -1;
        if (another.Post == 2)
            return 1;

        int result = another.Post.CompareTo(one.Post);

        if (result == 0)
        {
            result = another.Level.CompareTo(one.Level);
        }

        if (result == 0)
        {
            result = another.FightValue.CompareTo(one.FightValue);
        }

        return result;
    }

    /// <summary>
    /// Post 2 first, then descending Post.
    /// </summary>
    static int CompareByPose(GroupMemberData one, GroupMemberData another)
    {
        if (one.Post == 2)
            return -1;
        if (another.Post == 2)
            return 1;

        return another.Post.CompareTo(one.Post);
    }

    /// <summary>
    /// Post 2 first, then descending Level.
    /// </summary>
    static int CompareByLevel(GroupMemberData one, GroupMemberData another)
    {
        if (one.Post == 2)
            return -1;
        if (another.Post == 2)
            return 1;

        return another.Level.CompareTo(one.Level);
    }

    /// <summary>
    /// Post 2 first, then ascending Occupation, the only key here sorted low to high.
    /// </summary>
    static int CompareByOccupation(GroupMemberData one, GroupMemberData another)
    {
        if (one.Post == 2)
            return -1;
        if (another.Post == 2)
            return 1;

        return one.Occupation.CompareTo(another.Occupation);
    }

    /// <summary>
    /// Post 2 first, then descending FightValue.
    /// </summary>
    static int CompareByFightvalue(GroupMemberData one, GroupMemberData another)
    {
        if (one.Post == 2)
            return -1;
        if (another.Post == 2)
            return 1;

        return another.FightValue.CompareTo(one.FightValue);
    }

    /// <summary>
    /// Post 2 first, then descending total contribution.
    /// </summary>
    static int CompareByContribution(GroupMemberData one, GroupMemberData another)
    {
        if (one.Post == 2)
            return -1;
        if (another.Post == 2)
            return 1;

        return another.TotalContibution.CompareTo(one.TotalContibution);
    }

    /// <summary>
    /// Sorts a new list built from the dictionary values, so MainPlayer's dictionary is not
    /// reordered; an unknown type keeps the dictionary order.
    /// </summary>
    List<GroupMemberData> getMemberListBySortType(GroupMemberSortType type)
    {
        List<GroupMemberData> memberList = new List<GroupMemberData>(MainPlayer.Instance.groupMembersInfo.Values);
        switch (type)
        {
            case GroupMemberSortType.Default:
                memberList.Sort(CompareByDefault);
                break;
            case GroupMemberSortType.Pose:
                memberList.Sort(CompareByPose);
                break;
            case GroupMemberSortType.Level:
                memberList.Sort(CompareByLevel);
                break;
            case GroupMemberSortType.Occupation:
                memberList.Sort(CompareByOccupation);
                break;
            case GroupMemberSortType.Fightvalue:
                memberList.Sort(CompareByFightvalue);
                break;
            case GroupMemberSortType.Contribution:
                memberList.Sort(CompareByContribution);
                break;
            default:
                break;
        }
        return memberList;
    }

    /// <summary>
    /// Sort header callbacks; each stores its order and rebuilds the info tab through OnSort.
    /// </summary>
    void OnSortByPose()
    {
        OnSort(GroupMemberSortType.Pose);
    }

    void OnSortByOccupation()
    {
        OnSort(GroupMemberSortType.Occupation);
    }

    void OnSortByLevel()
    {
        OnSort(GroupMemberSortType.Level);
    }

    void OnSortByFightvalue()
    {
        OnSort(GroupMemberSortType.Fightvalue);
    }

    void OnSortByContribution()
    {
        OnSort(GroupMemberSortType.Contribution);
    }

    /// <summary>
    /// Rebuilds the whole info tab, header labels included, not just the member rows.
    /// </summary>
    void OnSort(GroupMemberSortType type)
    {
        sortType = type;
        SetGroupInfoView();
    }

    void OnHandleLevelUp()
    {
        MainPlayer.Instance.UpgradeGroup();
    }

    void OnHandleRequestList()
    {
        MainPlayer.Instance.GetGroupRequestList();
    }

    void OnHandleContribute()
    {
        GroupContribution.OpenGroupContribution();
    }

    void OnHandleWalfare()
    {
        MainPlayer.Instance.ReceiveGroupWalfare();
    }

    /// <summary>
    /// A leader with other members still in the group gets a prompt and cannot leave; anyone else
    /// gets a confirm box whose result goes to ExitGroup.
    /// </summary>
    void OnHandleExit()
    {
        if (GroupMemberType.IsLeader(MainPlayer.Instance.GroupType) &&
            MainPlayer.Instance.GetGroupMemberCount() > 1)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GROUP_LEADER_LEAVE_PROMPT, false, 0, 40, 1.5f);
            return;
        }
        CommonMsgBoxUI.CreateCommonMsgBox(ExitGroup,
                                          null, 
                                         string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_EXIT_NOTICE), MainPlayer.Instance.GroupName),
                                         ErrorCodes.GetText(ErrorCodes.COMMON_OK),
                                         ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
    }

    /// <summary>
    /// Only the first button, labelled OK, sends the exit; any other click does nothing.
    /// </summary>
    void ExitGroup(CommonMsgBoxUI.CommonMsg cm)
    {
        if (cm.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            MainPlayer.Instance.ExitGroup();
        }
    }

    /// <summary>
    /// Opens the member operation dialog for the selected member; nothing happens for an unknown
    /// serial or for the player's own entry.
    /// </summary>
    public void OnOperateMember()
    {
        GroupMemberData data = MainPlayer.Instance.GetGroupMemberBySn(SelectMemberSn);
        if ( data == null)
        {
            return;
        }

        if (SelectMemberSn == MainPlayer.Instance.Sn)
        {
            return;
        }

        GroupOperateMemberView.OpenGroupOperateMemberView();
    }

    /// <summary>
    /// Sends the notice only when it differs from the stored one and passes the bad-word filter; an
    /// unchanged notice sends nothing.
    /// </summary>
    public void OnChangeNoice()
    {
        if (!GroupNoice.text.Equals(MainPlayer.Instance.GroupNoice))
        {
            if(Global.chatBadWord_.Match(GroupNoice.text))
            {
                GameMessgeUI.ShowPrompt(ErrorCodes.CREATE_GROUP_BAD_NOTICE, false, 0, 40, 1.5f);
                return;
            }
            MainPlayer.Instance.GroupChangeNoice(GroupNoice.text);       
        }
    }

    /// <summary>
    /// Builds the group list tab, either from scratch for page 0 or by appending a later page.
    /// </summary>
    public void SetGroupListView()
    {
        // Other tabs are visible only for a player in a group; tab 3 sits at tab 0's position
        // otherwise, and 255 units lower when in a group.
        TagItems[0].gameObject.SetActive(MainPlayer.Instance.IsInGroup());
        TagItems[1].gameObject.SetActive(MainPlayer.Instance.IsInGroup());
        TagItems[2].gameObject.SetActive(MainPlayer.Instance.IsInGroup());
        TagItems[4].gameObject.SetActive(MainPlayer.Instance.IsInGroup());
        TagItems[3].transform.localPosition = TagItems[0].transform.localPosition;
        if (MainPlayer.Instance.IsInGroup())
        {
            TagItems[3].transform.localPosition = TagItems[3].transform.localPosition + new Vector3(0, -255, 0);
        }
        setHigglightTag(3);
        CloseAllView();

        GroupOverallView.SetActive(true);

        GroupListView.SetActive(true);

        GroupListPannel.SetActive(true);

        currentViewType = ViewType.ViewType_GroupList;

        SelectGroupSn = 0;

        // Matching the loaded page index clears the pending marker that OnGroupListDragEvent set
        // before this page arrived.
        RequestPageIndex = MainPlayer.Instance.CurrentGroupListPageIndex;

        // Page 0 starts a fresh list: all rows are removed and the scroll panel's position, clip
        // range and spring are reset so the view starts at the top.
        if (MainPlayer.Instance.CurrentGroupListPageIndex == 0)
        {
            while (GroupItemContanier.transform.GetChildCount() > 0)
            {
                NGUITools.Destroy(GroupItemContanier.transform.GetChild(0).gameObject);
            }

            GroupListPannel.transform.localPosition = new Vector3(80, 0, - 10);

            GroupItemContanier.transform.localPosition = new Vector3(0, 150, -1.0f);

            UIPanel panel = GroupListPannel.GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.clipRange = new Vector4(0, -15, 860, 400);
            }

            SpringPanel spring = GroupListPannel.GetComponent<SpringPanel>();
            if(spring != null)
            {
                spring.enabled = false;
            }         
        }
        else
        {
            // Trims back to the rows of earlier pages, which drops the loading row. E.g. page
            // index 2 keeps rows 0 to 99 and re-adds from row 100.
            while (GroupItemContanier.transform.childCount > MainPlayer.Instance.CurrentGroupListPageIndex * GROUP_LIST_PAGE_SIZE)
            {
                NGUITools.Destroy(GroupItemContanier.transform.GetChild(GroupItemContanier.transform.childCount - 1).gameObject);
            }
        }

        // Runs up to and including groupsInfo.Count; that extra index adds a loading row unless
        // this is the last page. E.g. 120 groups on page 2 not last: rows 100 to 119 plus a
        // loading row at 120.
        for (int i = MainPlayer.Instance.CurrentGroupListPageIndex * GROUP_LIST_PAGE_SIZE; i <= MainPlayer.Instance.groupsInfo.Count; i++)
        {
            if (i == MainPlayer.Instance.groupsInfo.Count && MainPlayer.Instance.IsGroupListLastPage())
            {
                break;
            }
            GameObject go = NGUITools.AddChild(GroupItemContanier, GroupInfoItemTemplate);

            go.SetActive(true);

            GroupInfoItem item = go.GetComponent<GroupInfoItem>();

            if (item != null)
            {
                if(i != MainPlayer.Instance.groupsInfo.Count)
                {
                    item.SetInfo(MainPlayer.Instance.groupsInfo[i]);                   
                }
                else
                {
                    item.SetLoading();
                }

                // Only row 0 is marked selected, and it is built only for page 0.
                if(i == 0)
                {
                    item.SetSelected(true);
                }
                // Every row reports its drag to OnGroupListDragEvent so scrolling near the end can
                // fetch the next page.
                item.DragEventObject = gameObject;
                item.EventFunctionName = "OnGroupListDragEvent";
            }
        }

        UIGrid gird = GroupItemContanier.GetComponent<UIGrid>();
        if (gird != null)
        {
            GroupListHeight = (int)gird.cellHeight;
            gird.Reposition();
        }

        // Join needs a player without a group (GroupSn -1) and at least one listed group; Create
        // needs only the former.
        ButtonJoin.SetActive(MainPlayer.Instance.GroupSn == -1 && MainPlayer.Instance.groupsInfo.Count > 0);

        ButtonCreateGroup.SetActive(MainPlayer.Instance.GroupSn == -1);
        LOG.Trace("GroupView: 帮会列表 {0}", string.Join(", ", MainPlayer.Instance.groupsInfo.ConvertAll(g => g.Name + " 帮主" + g.LeaderName + " " + g.MemberCount + "人")));
    }

    void OnHandleJoinGroup()
    {
        if (SelectGroupSn != 0)
        {
            MainPlayer.Instance.JoinGroup(SelectGroupSn);
        }
    }

    void OnHandleCreateGroup()
    {
        CreateGroupView.OpenCreateGroupView();
    }

    /// <summary>
    /// Asks for the next page when scrolled near the end, except on the last page or while a
    /// request is pending. It fires when panel y + 400 reaches row height * loaded groups, e.g.
    /// 60-unit rows and 50 groups give 3000, reached at y 2600.
    /// </summary>
    void OnGroupListDragEvent()
    {
        if(MainPlayer.Instance.IsGroupListLastPage() ||
           RequestPageIndex == MainPlayer.Instance.CurrentGroupListPageIndex + 1)
        {
            return;
        }
        int ShowRequestLoadedHeight = 400;

        if (GroupListPannel.transform.localPosition.y + ShowRequestLoadedHeight>= GroupListHeight * MainPlayer.Instance.groupsInfo.Count)
        {
            RequestPageIndex = MainPlayer.Instance.CurrentGroupListPageIndex + 1;
            MainPlayer.Instance.RequestGroupList(RequestPageIndex);
        }
    }

    /// <summary>
    /// Builds the request list tab; it hides the overall frame and the info and list panels
    /// directly instead of calling CloseAllView.
    /// </summary>
    public void SetRequestListView()
    {
        GroupOverallView.SetActive(false);

        GroupInfoPannel.SetActive(false);

        GroupListPannel.SetActive(false);

        RequestListView.SetActive(true);

        RequestListPannel.SetActive(true);

        currentViewType = ViewType.ViewType_RequestList;

        SelectGroupRequestPlayerSn = 0;

        while (RequestItemContanier.transform.GetChildCount() > 0)
        {
            NGUITools.Destroy(RequestItemContanier.transform.GetChild(0).gameObject);
        }

        RequestItemContanier.transform.localPosition = new Vector3(0, 150, -1.0f);

        // One row per applicant, the first shown selected.
        for (int i = 0; i < MainPlayer.Instance.groupReuqestesInfo.Count; i++)
        { 
            GameObject go = NGUITools.AddChild(RequestItemContanier, RequestInfoItemTemplate);

            go.SetActive(true);

            GroupRequestInfoItem item = go.GetComponent<GroupRequestInfoItem>();

            if (item != null)
            {
                item.SetInfo(MainPlayer.Instance.groupReuqestesInfo[i]);
                if(i == 0) 
                {
                    item.SetSelected(true);
                }
            }
        }

        UIGrid gird = RequestItemContanier.GetComponent<UIGrid>();
        if (gird != null)
        {
            gird.Reposition();
        }

        // Accept and refuse are shown only when there is at least one applicant.
        ButtonAccepted.SetActive(MainPlayer.Instance.groupReuqestesInfo.Count > 0);

        ButtonRefuse.SetActive(MainPlayer.Instance.groupReuqestesInfo.Count > 0);
        LOG.Trace("GroupView: 申请列表 {0}", string.Join(", ", MainPlayer.Instance.groupReuqestesInfo.ConvertAll(r => r.Name + " Lv." + r.Level)));
    }

    /// <summary>
    /// Sends the decision for the selected applicant, then removes it from the local list; both
    /// calls use the same serial.
    /// </summary>
    void OnHandleAccepted()
    {
        MainPlayer.Instance.HandleGroupReuqest(SelectGroupRequestPlayerSn, true);
        MainPlayer.Instance.DelGroupRequest(SelectGroupRequestPlayerSn);
    }

    void OnHandleRefuse()
    {
        MainPlayer.Instance.HandleGroupReuqest(SelectGroupRequestPlayerSn, false);
        MainPlayer.Instance.DelGroupRequest(SelectGroupRequestPlayerSn);
    }

    /// <summary>
    /// Shows the task tab, which has no rows to build.
    /// </summary>
    public void SetTaskView()
    {
        CloseAllView();

        GroupOverallView.SetActive(true);

        TaskView.SetActive(true);

        currentViewType = ViewType.ViewType_TaskView;
    }

    /// <summary>
    /// Builds the territory tab; the background stays hidden until OnRoadLoad gets the texture, and
    /// each slot learns whether the activity with ID 33 is open (false when that reference is
    /// missing).
    /// </summary>
    public void SetTerritoryView()
    {
        BgTexture.gameObject.SetActive(false);
        XYSingleAssetLoader.AsyncLoad("res/gui/bg_lingdizhan.tex", OnRoadLoad, null, false);
        setHigglightTag(4);
        CloseAllView();

        GroupOverallView.SetActive(true);

        GroupTerritoryView.SetActive(true);

        currentViewType = ViewType.ViewType_TerritoryView;


        bool isActivityOpen = false;
        ActivityReference ref1 = Global.activity_mgr.GetReference(33);
        if(ref1 != null)
        {
            isActivityOpen = ref1.IsOpen;
        }


        for (int i = 0; i < GROUP_TERRITORY_COUNT; i++)
        {
            Territories[i].SetItemInfo(MiscGroupTerritoryPorxy.GetInfoByIndex(i), isActivityOpen);
        }

        if (null != TerritoryGroupName)
        {
            TerritoryGroupName.text = ActivityData.Instance.TerritoryGroupName;
        }

        if (null != TerritoryPlayerName)
        {
            TerritoryPlayerName.text = ActivityData.Instance.TerritoryPlayerName;
        }

        AwardButton.SetActive(true);
    }

    /// <summary>
    /// Applies the loaded background only while instance_ is set, since the load can finish after
    /// OnDestroy cleared it.
    /// </summary>
    private void OnRoadLoad(object context, UnityEngine.Object res)
    {
        if (null != instance_)
        {
            Texture tex = res as Texture;
            BgTexture.mainTexture = tex;
            BgTexture.gameObject.SetActive(true);
        }
    }

    void OnHandleGetAward()
    {
        MainPlayer.Instance.GetGroupTerritoryAward();
    }

    void OnHandleRule()
    {
        GroupTerritoryRule.OpenGroupTerritoryRule();
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before the window exists and after it
    /// is destroyed.
    /// </summary>
    public static GroupView Instance
    {
        get { return instance_; }
    }

    private static GroupView instance_;

    public GameObject RequestListView;

    public GameObject RequestListPannel;

    public GameObject GroupOverallView;

    public GameObject GroupInfoView;

    public GameObject GroupInfoPannel;

    public GameObject TaskView;

    public GameObject ActivityPannel;

    public GameObject GroupListView;

    public GameObject GroupListPannel;

    public GameObject GroupTerritoryView;
           

    /// <summary>
    /// Tab built last; RefreshGroupView and OnClose branch on it.
    /// </summary>
    ViewType currentViewType = ViewType.ViewType_GroupList;

    /// <summary>
    /// IUIEntry identifier; this view returns 0.
    /// </summary>
    public int GetDefineID()
    {
        return 0;
    }

    /// <summary>
    /// Hooks data-arrival events to the tab openers, so data requested elsewhere opens the matching
    /// tab; each call adds another subscription.
    /// </summary>
    public static void Initialize()
    {
        MainPlayer.GroupListDataGetted += OpenGroupListView;
        MainPlayer.RequestListDataGetted += OpenRequestListView;
        MainPlayer.GroupEnterSucces += OpenGroupInfoView;
        ActivityData.OnGroupTerritoryInfo += OpentTerritoryView;
    }
    

    /// <summary>
    /// Sets the tips text and registers this object as the singleton used by the static openers.
    /// </summary>
    void Awake()
    {
        if (null != warmTipsLabel)
        {
            warmTipsLabel.text = ErrorCodes.GetText(ErrorCodes.GROUP_WARM_TIPS);
        }
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    /// <summary>
    /// Subscriptions made here are removed in OnDisable, so a hidden window receives no updates;
    /// the two lists must stay matched.
    /// </summary>
    void OnEnable()
    {
        MainPlayer.GroupInfoUpdate += RefreshGroupView;
        MainPlayer.Instance.OnEventGroup += RefreshGroupView;
        MainPlayer.Instance.OnRequestListCountChanged += OnGroupRequestCountChanged;
        MainPlayer.Instance.OnReceiveGroupWalfare += SetReceiveWalfareButton;
    }
    void OnDisable()
    {
        MainPlayer.GroupInfoUpdate -= RefreshGroupView;
        MainPlayer.Instance.OnEventGroup -= RefreshGroupView;
        MainPlayer.Instance.OnRequestListCountChanged -= OnGroupRequestCountChanged;
        MainPlayer.Instance.OnReceiveGroupWalfare -= SetReceiveWalfareButton;
    }

    /// <summary>
    /// Entry point: rejects players below the configured level or with Camp 100, then either
    /// requests list page 0, whose arrival opens the list through GroupListDataGetted, or opens the
    /// info tab. Returns null on every path.
    /// </summary>
    public static GameObject OpenGroupWindow()
    {
        if (MainPlayer.Instance.Level < Global.config.groupConfig.Level)
        {
            GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_LEVEL_NOT_ENOUGH), Global.config.groupConfig.Level), false, 0, 40, 1.5f);
            return null;
        }
        if (MainPlayer.Instance.Camp == 100)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GROUP_NO_COUNTRY, false, 0, 40, 1.5f);
            return null;
        }
        if (MainPlayer.Instance.GroupSn == -1)
        {
            MainPlayer.Instance.RequestGroupList(0);
        }
        else
        {
            OpenGroupInfoView();
        }
        return null;
    }

    public static void OpenGroupListView()
    {
        OpenGroupViewByType(GroupView.ViewType.ViewType_GroupList);
    }

    public static void OpenGroupInfoView()
    {
        OpenGroupViewByType(GroupView.ViewType.ViewType_InfoView);
    }

    public static void OpenRequestListView()
    {
        OpenGroupViewByType(GroupView.ViewType.ViewType_RequestList);
    }

    public static void OpenActivityView()
    {
        OpenGroupViewByType(GroupView.ViewType.ViewType_ActivityView);
    }

    public static void OpenTaskView()
    {
        OpenGroupViewByType(GroupView.ViewType.ViewType_TaskView);
    }

    public static void OpentTerritoryView()
    {
        OpenGroupViewByType(GroupView.ViewType.ViewType_TerritoryView);
    }

    /// <summary>
    /// Shows window 48 and then builds the tab on instance_, which must be set by then.
    /// </summary>
    private static void OpenGroupViewByType(ViewType type)
    {
        WindowControl.ShowWindowWithCheckCoExist(48, true, true, true);
        instance_.SetDisplay(type);
    }

    /// <summary>
    /// Rebuilds after group data changes: the list tab when there are no members or the player is
    /// not in a group, else only the info, activity or list tab when it is current.
    /// </summary>
    public void RefreshGroupView()
    {
        if (MainPlayer.Instance.groupMembersInfo.Count <= 0 || !MainPlayer.Instance.IsInGroup())
        {
            SetGroupListView();
        }
        else
        {
            if (currentViewType == ViewType.ViewType_InfoView)
            {
                OnHandleInfoView();
            }
            else if (currentViewType == ViewType.ViewType_ActivityView)
            {
                SetActivityView();
            }
            else if (currentViewType == ViewType.ViewType_GroupList)
            {
                SetGroupListView();
            }    
        }
    }

    /// <summary>
    /// Closing the request list returns to the info tab instead of closing; otherwise rows are
    /// cleared, the window hidden and the member dialog closed.
    /// </summary>
    public void OnClose()
    {        
        if (currentViewType == ViewType.ViewType_RequestList)
        {
            OnHandleInfoView();
        }
        else
        {
            while (GroupItemContanier.transform.GetChildCount() > 0)
            {
               NGUITools.Destroy(GroupItemContanier.transform.GetChild(0).gameObject);
            }

            while (RequestItemContanier.transform.GetChildCount() > 0)
            {
                NGUITools.Destroy(RequestItemContanier.transform.GetChild(0).gameObject);
            }

            instance_.gameObject.SetActive(false);
            if(GroupOperateMemberView.Instance)
            {
                GroupOperateMemberView.Instance.OnClose();
            }
        }
    }

    /// <summary>
    /// Info, task and activity go through handlers that also highlight their tab; the list and
    /// territory builders highlight their own.
    /// </summary>
    void SetDisplay(ViewType type)
    {
        switch (type)
        {
            case ViewType.ViewType_GroupList:
                SetGroupListView();
                break;
            case ViewType.ViewType_InfoView:
                OnHandleInfoView();
                break;
            case ViewType.ViewType_RequestList:
                SetRequestListView();
                break;
            case ViewType.ViewType_TaskView:
                OnHandleTaskView();
                break;
            case ViewType.ViewType_ActivityView:
                OnHandleActivityView();
                break;
            case ViewType.ViewType_TerritoryView:
                SetTerritoryView();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Hides all ten tab panels before a builder shows its own.
    /// </summary>
    private void CloseAllView()
    {
        RequestListView.SetActive(false);
        RequestListPannel.SetActive(false);        
        GroupOverallView.SetActive(false);
        GroupInfoView.SetActive(false);
        GroupInfoPannel.SetActive(false);
        TaskView.SetActive(false);
        ActivityPannel.SetActive(false);
        GroupListView.SetActive(false);
        GroupListPannel.SetActive(false);
        GroupTerritoryView.SetActive(false);
    }

    void OnHandleInfoView()
    {
        setHigglightTag(0);
        SetGroupInfoView();
    }

    void OnHandleTaskView()
    {
        setHigglightTag(1);
        SetTaskView();
    }

    void OnHandleActivityView()
    {
        setHigglightTag(2);
        SetActivityView();
    }

    /// <summary>
    /// Highlights the list tab and requests page 0; the list is rebuilt when GroupListDataGetted
    /// fires.
    /// </summary>
    void OnHandleGroupListView()
    {
        setHigglightTag(3);
        MainPlayer.Instance.RequestGroupList(0);
    }

    /// <summary>
    /// Requests territory data; the tab is built when OnGroupTerritoryInfo fires.
    /// </summary>
    void OnHandleTerritoryView()
    {
        setHigglightTag(4);
        MainPlayer.Instance.RequestGroupTerritoryInfo();
    }

    /// <summary>
    /// Highlights only the tab at index and clears the rest; every slot of TagItems must be
    /// assigned.
    /// </summary>
    void setHigglightTag(int index)
    {
        for (int nIndex = 0; nIndex < TagItems.Length ; nIndex++)
        {
            TagItems[nIndex].SetHightlight(nIndex == index);
        }
    }

    /// <summary>
    /// Tab buttons: 0 info, 1 task, 2 activity, 3 group list and 4 territory, matching the
    /// setHigglightTag calls.
    /// </summary>
    public GroupTagItem[] TagItems = new GroupTagItem[5];
};
