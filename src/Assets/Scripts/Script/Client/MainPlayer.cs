/*
 * Keeps the local player's client-side copies of storehouse items, team members, titles, toys and
 * VIP gift count in step with server messages, and sends the matching requests. Incoming messages
 * arrive as native pointers read through Proto accessors; dispatchers such as OnStorehouse, OnTeam
 * and OnSyncToyToProto pick a handler by sub-id. Handlers update the cached state and then raise
 * events so listeners can refresh. Request methods build a MsgPacket inside a using block, fill it
 * and send it; they change no local state, which changes only when the matching reply is handled.
 * The toy handlers share one rule: after toys changes, displayToys is rebuilt and toyDisplaySelect
 * is found again.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

partial class MainPlayer : ClientRole
{

  #region storage

  /// <summary>
  /// Counts null slots among the first storehouseSize entries of storeHouseItem_; a null slot is an
  /// empty grid.
  /// </summary>
  public int StorehouseGetEmptyGrids()
  {
    int emptyCnt = 0;
    for (int index = 0; index < storehouseSize; index++)
    {
      if (null == storeHouseItem_[index])
        emptyCnt++;
    }
    return emptyCnt;
  }

  /// <summary>
  /// Full when the occupied count curStoreHosueSize has reached the capacity storehouseSize_; this
  /// does not scan the slots the way StorehouseGetEmptyGrids does.
  /// </summary>
  public bool CheckStoreHouseFull()
  {
    return curStoreHosueSize >= storehouseSize_;
  }
  /// <summary>
  /// ReadItemArray fills storeHouseItem_ from the message and calls back for each slot it reads, so
  /// one change event is raised per slot.
  /// </summary>
  private void StorehouseReadAll(System.IntPtr obj)
  {
    ClientItem.ReadItemArray(obj, storeHouseItem_, (index, item) =>
    {
      RaiseStorehouseChangedEvent(index, item);
    });
  }

  /// <summary>
  /// success starts as true and is overwritten only if the message carries the field; only sub-id
  /// 13 (the full item list) is handled here, and any other sub-id is ignored.
  /// </summary>
  public void OnStorehouse(System.IntPtr ptr)
  {
    int subId = Proto.StoreHouse.get_subid(ptr);
    bool success = true;
    LOG.Debug("StoreHouse Action {0}, {1}", subId, success);

    if (Proto.StoreHouse.has_success(ptr))
      success = Proto.StoreHouse.get_success(ptr);
    switch (subId)
    {
      case 13: OnStoreHouseItemList(Proto.StoreHouse.get_item_list(ptr)); break;
    }
  }

  /// <summary>
  /// Sends the item-list request; local storehouse state changes only once a list message is
  /// handled through OnStorehouse.
  /// </summary>
  public void StorehouseCheckPassWord()
  {
    // The using block disposes the packet right after Send, so it must not be kept.
    using (MsgPacket.GetStoreHouseItemList get = new MsgPacket.GetStoreHouseItemList())
    {
      get.Send();
    }
  }

  public void StoreItem(int index)
  {
    using (MsgPacket.StoreItem cmd = new MsgPacket.StoreItem())
    {
      cmd.SetItemIndex(index);
      cmd.Send();
    }
  }

  public void FetchItem(int index)
  {
    using (MsgPacket.FetchItem fetch = new MsgPacket.FetchItem())
    {
      fetch.SetItemIndex(index);
      fetch.Send();
    }
  }

  /// <summary>
  /// Puts the new item straight into the slot named by the message, replacing whatever was there,
  /// then notifies listeners for that slot.
  /// </summary>
  private void StorehouseProcessOnItemAdd(System.IntPtr ptr)
  {
    ClientItem item = ClientItem.Create(Proto.C2SItem.AddItem.get_item(ptr));
    int index = Proto.C2SItem.AddItem.get_index(ptr);
    storeHouseItem_[index] = item;
    RaiseStorehouseChangedEvent(index, item);
  }

  /// <summary>
  /// Passes the slot's current item (it may be null) to ProcessItemDataChange and stores whatever
  /// it returns, so that return value decides the slot's new content.
  /// </summary>
  private void StorehouseProcessItemData(System.IntPtr ptr, int logType = (int)Proto.LogItemType.LOG_ITEM_OP_TYPE_DEFAULT)
  {
    int index = Proto.C2SItem.ItemData.get_index(ptr);
    ClientItem item = storeHouseItem_[index];
    Proto.C2SItem.DataType type = Proto.C2SItem.ItemData.get_type(ptr);

    item = ProcessItemDataChange(item, ptr, logType, type);
    storeHouseItem_[index] = item;
    RaiseStorehouseChangedEvent(index, item);
  }

  #endregion

  /// <summary>
  /// The flag is set before the read, so listeners called during StorehouseReadAll already see the
  /// list as initialised.
  /// </summary>
  private void OnStoreHouseItemList(System.IntPtr ptr)
  {
    storeHouseItemListInit_ = true;
    StorehouseReadAll(ptr);
  }



  /// <summary>
  /// Stays false until the first item-list message is handled.
  /// </summary>
  public bool CheckStoreHouseItemListInit()
  {
    return storeHouseItemListInit_;
  }
  /// <summary>
  /// Types 38 and 49 go through the VipGiftCount and OfflineArenaRewardCount properties, so their
  /// setters run; every other type goes to the base class.
  /// </summary>
  protected override void OnPropertySync(int type, int value)
  {
    switch (type)
    {
      case 38:
        VipGiftCount = value;
        break;
      case 49:
        OfflineArenaRewardCount = value;
        break;
      default:
        { base.OnPropertySync(type, value); break; }
    }
    //视乎普通怪物升级会调用服务端计算属性，所以直接先写这里，进行实时刷新；不知道有此调用后会有什么影响，因为没测试
    if (type == 17)
    {
      ControlState.OnMoveSpeedChanged();
    }
  }
  /// <summary>
  /// Returns without touching the list when the data is missing, so old values stay; unlike the
  /// activity variant below, it raises no event.
  /// </summary>
  public void ReadTLPayBackAmount(System.IntPtr ptr)
  {
    if (!Proto.ExtData.has_tl_pay_backamount_data(ptr))
      return;

    System.IntPtr ptrTemp = Proto.ExtData.get_tl_pay_backamount_data(ptr);
    TLPayBackAmountList.Reset();
    TLPayBackAmountList.Read(ptrTemp);
  }
  /// <summary>
  /// Resets the list, reads it, then raises OnEventTLPayBackAmount if anyone is subscribed.
  /// </summary>
  public void ReadTLPayBackAmountActivtyData(System.IntPtr ptr)
  {
    System.IntPtr ptrTemp = Proto.C2SActivity.TLPayBackAmount.get_flag_info(ptr);
    TLPayBackAmountList.Reset();
    TLPayBackAmountList.Read(ptrTemp);
    if (null != OnEventTLPayBackAmount)
      OnEventTLPayBackAmount();

  }

  /// <summary>
  /// The team events are static; each raise fires the specific event first and then, for add,
  /// remove and dismiss, the general TeamMemberChanged.
  /// </summary>
  private static void RaiseTeamMemberAddedEvent(TeamMember role)
  {
    if (null != TeamMemberAdded)
      TeamMemberAdded(role);

    if (TeamMemberChanged != null)
      TeamMemberChanged();
  }

  private static void RaiseTeamMemberRemovedEvent(TeamMember member)
  {
    if (TeamMemberLeft != null)
      TeamMemberLeft(member);

    if (TeamMemberChanged != null)
      TeamMemberChanged();
  }

  private static void RaiseTeamCaptainChangedEvent(int Sn)
  {
    if (null != TeamCaptainChanged)
      TeamCaptainChanged(Sn);
  }

  private static void RaiseTeamDismissedEvent()
  {
    if (null != TeamDismissed)
      TeamDismissed();

    if (TeamMemberChanged != null)
      TeamMemberChanged();
  }

  private static void RaiseTeamMemberDataChangedEvent(TeamMember member)
  {
    if (null != TeamMemberDataChanged)
      TeamMemberDataChanged(member);
  }

  /// <summary>
  /// Sub-ids map to handlers: 2 whole team, 3 member data, 12 online, 11 offline, 15 leave, 8
  /// captain change, 9 dismiss, 10 add member; any other sub-id is ignored.
  /// </summary>
  public void OnTeam(System.IntPtr ptr)
  {
    int nSubID = Proto.Team.get_subid(ptr);
    LOG.Debug("OnTeam:{0}", nSubID);

    switch (nSubID)
    {
      case 2:
        OnTeamWholeTeam(Proto.Team.get_team_info(ptr));
        break;

      case 3:
        OnTeamMemberInfo(Proto.Team.get_update_member_info(ptr));
        break;

      case 12:
        OnTeamMemberOnline(Proto.Team.get_member_online(ptr));
        break;

      case 11:
        OnTeamMemberOffline(Proto.Team.get_member_offline(ptr));
        break;

      case 15:
        OnTeamLeave(Proto.Team.get_leave_result(ptr));
        break;

      case 8:
        OnTeamChangeCaptain(Proto.Team.get_change_captain(ptr));
        break;

      case 9:
        OnTeamDisMiss(Proto.Team.get_dismiss(ptr));
        break;

      case 10:
        OnTeamAddMember(Proto.Team.get_add_member(ptr));
        break;
    }
  }

  /// <summary>
  /// leaveMember stays null when the local player is the one leaving, so the removed event carries
  /// null in that case.
  /// </summary>
  private void OnTeamLeave(System.IntPtr ptr)
  {
    TeamMember leaveMember = null;

    int roleSn = Proto.Team.Leave.get_sn(ptr);
    Proto.Team.LeaveType type = Proto.Team.Leave.get_type(ptr);
    LOG.Trace("Team leave type:{0}", type);

    if (roleSn == this.Sn)
    {
      // The local player leaving clears all team state, just as a dismiss does.
      ResetTeamInfo();

    }
    else
    {
      // The member is fetched before removal so the event can still pass the object that left.
      leaveMember = GetTeamMember(roleSn);
      RemoveTeamMember(roleSn);
    }

    RaiseTeamMemberRemovedEvent(leaveMember);
  }

  private void OnTeamChangeCaptain(System.IntPtr ptr)
  {
    int roleSn = Proto.SN.get_sn(ptr);
    SetCaptainSN(roleSn);

    RaiseTeamCaptainChangedEvent(roleSn);
  }

  private void OnTeamDisMiss(System.IntPtr ptr)
  {
    ResetTeamInfo();

    RaiseTeamDismissedEvent();
  }


  /// <summary>
  /// Rebuilds the whole member list from scratch. Online members come through TeamMember.Create and
  /// the local player's entry is skipped; offline members are built field by field and are not
  /// checked against the local player.
  /// </summary>
  private void OnTeamWholeTeam(System.IntPtr ptr)
  {
    this.teamID_ = Proto.Team.TeamInfo.get_teamid(ptr);
    SetCaptainSN(Proto.Team.TeamInfo.get_captain_sn(ptr));

    int onlineSize = Proto.Team.TeamInfo.online_member_size(ptr);
    int offlineSize = Proto.Team.TeamInfo.offline_member_size(ptr);
    teamMembers_.Clear();

    for (int i = 0; i < onlineSize; i++)
    {
      TeamMember member = TeamMember.Create(Proto.Team.TeamInfo.get_online_member(ptr, i));
      //筛掉自己
      if (member.Sn == this.Sn)
        continue;

      member.online = true;
      AddTeamMember(member);
    }

    for (int i = 0; i < offlineSize; i++)
    {
      TeamMember member = new TeamMember();
      System.IntPtr memberPtr = Proto.Team.TeamInfo.get_offline_member(ptr, i);

      member.Sn = Proto.Team.OfflineMemberInfo.get_sn(memberPtr);
      member.Name = Proto.Team.OfflineMemberInfo.get_name(memberPtr);
      member.Occupation = Proto.Team.OfflineMemberInfo.get_occupation(memberPtr);
      member.online = false;

      AddTeamMember(member);
    }

    // Only TeamMemberChanged is raised for a full rebuild, not a TeamMemberAdded event for each
    // member.
    LOG.Trace("OnWholeTeam");

    if (null != TeamMemberChanged)
      TeamMemberChanged();
  }

  private void OnTeamAddMember(System.IntPtr ptr)
  {
  }

  //某个成员下线
  private void OnTeamMemberOffline(System.IntPtr ptr)
  {
    // The offline event is raised even when the sn is not in the list, in which case it passes
    // null.
    int sn = Proto.SN.get_sn(ptr);

    TeamMember member = GetTeamMember(sn);
    if (null != member)
      member.online = false;

    if (null != TeamMemberOffline)
      TeamMemberOffline(member);


  }
  //某个成员上线
  private void OnTeamMemberOnline(System.IntPtr ptr)
  {
    // An unknown sn returns early, so no online event fires for it.
    int sn = Proto.Team.MemberCurrentInfo.get_sn(ptr);

    TeamMember member = GetTeamMember(sn);
    if (null == member)
      return;

    member.online = true;
    if (null != member)
      member.UpdateMemberData(ptr);

    if (null != TeamMemberOnline)
      TeamMemberOnline(member);


  }

  //更新队友的信息
  private void OnTeamMemberInfo(System.IntPtr ptr)
  {
    // Each entry updates a known member and raises a data-changed event; entries for the local
    // player are skipped, and unknown sns are only logged.
    int count = Proto.Team.UpdateMemberInfo.info_size(ptr);
    for (int i = 0; i < count; i++)
    {
      System.IntPtr memberInfoPtr = Proto.Team.UpdateMemberInfo.get_info(ptr, i);

      int sn = Proto.Team.MemberCurrentInfo.get_sn(memberInfoPtr);

      //筛掉自己
      if (sn == this.Sn)
        continue;

      TeamMember member = GetTeamMember(sn);
      if (null != member)
      {
        member.UpdateMemberData(memberInfoPtr);
        RaiseTeamMemberDataChangedEvent(member);
      }
      else
      {
        LOG.Debug("error, sn为:{0}的队友不在队伍列表里", sn);
      }
    }
  }

  #region team

  public int teamID
  {
    get { return teamID_; }
  }

  /// <summary>
  /// After ResetTeamInfo captainSN_ is -1, so this is false outside a team unless Sn itself is -1.
  /// </summary>
  public bool IsTeamCaptain()
  {
    return captainSN_ == Sn;
  }

  public bool IsTeamCaptain(ClientRole role)
  {
    return captainSN_ == role.Sn;
  }

  private void SetCaptainSN(int Sn)
  {
    captainSN_ = Sn;
  }


  /// <summary>
  /// teamMembers_ does not hold the local player's online entry, so a non-empty list means at least
  /// one other member is known.
  /// </summary>
  public bool IsInTeam()
  {
    return teamMembers_.Count > 0;
  }

  /// <summary>
  /// -1 marks both the team id and the captain as unset.
  /// </summary>
  private void ResetTeamInfo()
  {
    teamID_ = -1;
    SetCaptainSN(-1);

    teamMembers_.Clear();
  }

  public int GetMemberCount()
  {
    return teamMembers_.Count;
  }

  /// <summary>
  /// True only when exactly 3 entries are cached; the local player's online entry is not among
  /// them.
  /// </summary>
  public bool IsTeamFull()
  {
    return 3 == teamMembers_.Count;
  }

  /// <summary>
  /// Linear search that returns the first member with a matching sn, or null.
  /// </summary>
  public TeamMember GetTeamMember(int roleSN)
  {
    for (short i = 0; i < teamMembers_.Count; i++)
    {
      if (roleSN == teamMembers_[i].Sn)
      {
        return teamMembers_[i];
      }
    }
    return null;
  }

  /// <summary>
  /// Compares names with ==, so the match is ordinal and case-sensitive; returns the first match or
  /// null.
  /// </summary>
  public TeamMember GetTeamMember(string roleName)
  {
    for (short i = 0; i < teamMembers_.Count; i++)
    {
      if (roleName == teamMembers_[i].Name)
      {
        return teamMembers_[i];
      }
    }

    return null;
  }

  /// <summary>
  /// Returns null for an index at or past Count.
  /// </summary>
  public TeamMember GetTeamMemberByIndex(int index)
  {
    if (index >= teamMembers_.Count)
      return null;

    return teamMembers_[index];
  }

  /// <summary>
  /// Returns a new list, so callers can change it without touching teamMembers_; the TeamMember
  /// objects themselves are shared.
  /// </summary>
  public List<TeamMember> GetAllTeamMember()
  {
    List<TeamMember> TeamMemberList = new List<TeamMember>(teamMembers_.Count);

    for (short i = 0; i < teamMembers_.Count; i++)
    {
      TeamMemberList.Add(teamMembers_[i]);
    }

    return TeamMemberList;
  }

  /// <summary>
  /// Adds with no duplicate check; OnTeamWholeTeam avoids duplicates by clearing the list first.
  /// </summary>
  public void AddTeamMember(TeamMember member)
  {
    teamMembers_.Add(member);
  }

  /// <summary>
  /// Removes only the first entry with that sn, and does nothing if none matches.
  /// </summary>
  public void RemoveTeamMember(int roleSN)
  {
    for (int i = 0; i < teamMembers_.Count; i++)
    {
      if (teamMembers_[i].Sn == roleSN)
      {
        teamMembers_.RemoveAt(i);
        break;
      }
    }
  }

  public bool IsTeamMember(string roleName)
  {
    return GetTeamMember(roleName) != null;
  }

  public bool IsTeamMember(int roleSN)
  {
    return GetTeamMember(roleSN) != null;
  }

  public delegate void ForeachTeamMemberFunc(TeamMember member);
  /// <summary>
  /// Uses foreach, so a callback that adds or removes members makes the List enumerator throw
  /// InvalidOperationException.
  /// </summary>
  public void ForeachTeamMember(ForeachTeamMemberFunc func)
  {
    foreach (TeamMember member in teamMembers_)
    {
      func(member);
    }
  }

  public delegate void ForeachTeamMemberFunc2(TeamMember member, int index);
  /// <summary>
  /// Index-based variant that also gives each member's position and logs every member it visits.
  /// </summary>
  public void ForeachTeamMember(ForeachTeamMemberFunc2 func)
  {
    for (int i = 0; i < teamMembers_.Count; ++i)
    {
      LOG.Debug("ForeachTeamMemberFunc2,{0},{1},{2},{3}",
          teamMembers_[i].Name, teamMembers_[i].Sn, i, teamMembers_.Count);
      func(teamMembers_[i], i);
    }
  }
  #endregion

  #region Title

  /// <summary>
  /// Raises OnTitleGotOrLoseEvent with isGot true for a gained title and false for a lost one.
  /// </summary>
  private void GotOrLose(bool isGot, int tid)
  {
    if (null != OnTitleGotOrLoseEvent)
      OnTitleGotOrLoseEvent(isGot, tid);
  }
  // 服务端发送的称号信息
  protected void TitleReadAll(System.IntPtr extObj)
  {
    // Rebuilds the title map from the extension data; entries for which Title.Create returns null
    // are left out.
    titles.Clear();
    // 称号列表信息
    System.IntPtr titleListObj = Proto.ExtData.get_title_data(extObj);
    int titleCount = Proto.TitleData.titles_size(titleListObj);
    for (int index = 0; index < titleCount; ++index)
    {
      System.IntPtr obj = Proto.TitleData.get_titles(titleListObj, index);  // 请求server   每个称号信息
      int tid = Proto.Title.get_title_id(obj);
      int tlimit = Proto.Title.get_time_limit(obj);
      Title title = Title.Create(tid, tlimit);
      if (title != null)
      {
        titles.Add(tid, title);
      }
    }
  }
  /// <summary>
  /// The gained event fires even if Title.Create returned null and nothing was stored.
  /// </summary>
  public void OnAddTitle(System.IntPtr obj)
  {
    LOG.Trace("收到添加称号消息");
    int tid = Proto.Title.get_title_id(obj); //  请求server
    int tlimit = Proto.Title.get_time_limit(obj);
    Title title = Title.Create(tid, tlimit);
    if (title != null)
    {
      titles.Add(tid, title);
    }
    GotOrLose(true, tid);
  }
  public void OnRemoveTitle(System.IntPtr obj)
  {
    LOG.Trace("收到减少称号消息");
    // The removal message carries only the title id, read through Proto.SN; the lost event fires
    // whether or not the title was cached.
    int tid = Proto.SN.get_sn(obj);
    titles.Remove(tid);
    GotOrLose(false, tid);
  }
  public bool HasTitle(int tid)
  {
    return titles.ContainsKey(tid);
  }

  /// <summary>
  /// Returns null for a title id that is not cached.
  /// </summary>
  public Title GetTitle(int tid)
  {
    Title value = null;
    if (titles.TryGetValue(tid, out value))
    {
      return value;
    }
    return null;
  }

  public int GetTitleCount()
  {
    return titles.Count;
  }

  public void EquipTitle(int tid)
  {
    using (MsgPacket.EquipTitle get = new MsgPacket.EquipTitle())
    {
      get.SetTitle(tid);
      get.Send();
    }
    
  }

  /// <summary>
  /// Sends the equip message with title id 0, which this method uses to unequip.
  /// </summary>
  public void UnEquipTitle()
  {
    using (MsgPacket.EquipTitle get = new MsgPacket.EquipTitle())
    {
      get.SetTitle(0);
      get.Send();
    }
    
  }

  #endregion

  #region toy

  /// <summary>
  /// toySelect -1 means no toy is selected; otherwise the slot is returned as is and may hold null.
  /// </summary>
  public Toy CurrentToy
  {
    get
    {
      if (-1 == toySelect)
        return null;

      return toys[toySelect];
    }
  }

  public int DisplayToysCount
  {
    get
    {
      return displayToys.Count;
    }
  }

  public Toy GetDisplayToy(int index)
  {
    if (index < 0 || index >= displayToys.Count)
      return null;

    return displayToys[index];
  }

  /// <summary>
  /// Finds a toy's position in displayToys by sn, or returns -1.
  /// </summary>
  public int GetDisplayIndex(long toysn)
  {
    for (int i = 0; i < displayToys.Count; i++)
    {
      if (displayToys[i].sn == toysn)
        return i;
    }

    return -1;
  }

  public Toy GetToy(int index)
  {
    if (index < 0 || index >= toys.Length)
      return null;

    return toys[index];
  }

  /// <summary>
  /// Visits the fixed 10 slots in slot order and skips empty ones.
  /// </summary>
  public void ForEachToy(Action<Toy> ac)
  {
    for (int i = 0; i < 10; i++)
    {
      if (toys[i] == null)
        continue;

      ac(toys[i]);
    }
  }

  /// <summary>
  /// True if any toy that can be a main has some other toy (j != i) that can be its aid, checked
  /// against the main's current star config. Example: toys in slots 0 and 4, slot 0 can be main,
  /// slot 4 passes CanBeAdmixAid, so the result is true at i=0, j=4.
  /// </summary>
  public bool CanToyCompose()
  {
    for (int i = 0; i < 10; i++)
    {
      if (toys[i] == null)
        continue;

      if (!toys[i].CanBeAdmixMain())
        continue;

      for (int j = 0; j < 10; j++)
      {
        if (toys[j] == null || j == i)
          continue;

        if (toys[j].CanBeAdmixAid(toys[i].CurretnStarLeveConfig()))
          return true;
      }
    }

    return false;
  }

  /// <summary>
  /// Loads the full toy set, then finds where the selected toy now sits in displayToys.
  /// </summary>
  public void ReadToyFromProto(System.IntPtr ptr)
  {
    setToy(ptr);
    toyDisplaySelect = -1;
    if (CurrentToy != null)
    {
      for (int i = 0; i < displayToys.Count; i++)
      {
        if (displayToys[i].sn == CurrentToy.sn)
        {
          toyDisplaySelect = i;
          break;
        }
      }
    }
  }

  /// <summary>
  /// Clears all 10 slots before loading, so any slot not in the message ends up empty; indexes
  /// outside the array are skipped.
  /// </summary>
  private void setToy(System.IntPtr obj)
  {
    for (int i = 0; i < 10; i++)
      toys[i] = null;

    int itysize = Proto.ToyArray.index_size(obj);
    for (int i = 0; i < itysize; i++)
    {
      int index = Proto.ToyArray.get_index(obj, i);
      if (index < 0 || index >= toys.Length)
        continue;

      System.IntPtr prtToy = Proto.ToyArray.get_toy(obj, i);

      toys[index] = new Toy();
      toys[index].index = index;
      toys[index].ReadFromProto(prtToy);
    }

    // displayToys keeps slot order with gaps removed. Example: toys in slots 7 and 2 give
    // displayToys [slot 2, slot 7], so their display indexes are 0 and 1.
    displayToys.Clear();
    for (int i = 0; i < toys.Length; i++)
    {
      if (toys[i] == null)
        continue;

      displayToys.Add(toys[i]);
    }
  }

  /// <summary>
  /// Sub-ids map to handlers: 3 feed, 5 compose, 6 select, 7 skill update, 8 learn skill, 11 skill
  /// feed, 12 toy add, 14 rename, 20 skill delete, 21 toy delete; any other sub-id is ignored.
  /// </summary>
  private void OnSyncToyToProto(System.IntPtr ptr)
  {
    int subId = Proto.C2SToy.get_subid(ptr);
    switch (subId)
    {
      case 3:
        OnHandleFeedResult(Proto.C2SToy.get_feed_toy_result(ptr));
        break;
      case 5:
        OnHandleComposeResult(Proto.C2SToy.get_compose_toy_result(ptr));
        break;
      case 6:
        OnHandleToySelect(Proto.C2SToy.get_toy_select(ptr));
        break;
      case 7:
        OnHandleSkillsUpdate(Proto.C2SToy.get_skills_update(ptr));
        break;
      case 8:
        OnHandleLearnSkill(Proto.C2SToy.get_toy_skill_learn(ptr));
        break;
      case 11:
        OnHandleFeedSkillResult(Proto.C2SToy.get_feed_skill_result(ptr));
        break;
      case 12:
        OnHandleToyUpdate(Proto.C2SToy.get_toy_array_add(ptr));
        break;
      case 14:
        OnHandleChangeToyName(Proto.C2SToy.get_change_toy_name_result(ptr));
        break;
      case 20:
        OnHandleDeleteToySkill(Proto.C2SToy.get_delete_toy_skill(ptr));
        break;
      case 21:
        OnHandleDeleteToy(Proto.C2SToy.get_remove_toy(ptr));
        break;
    }
  }

  /// <summary>
  /// Unlike setToy, this writes only the slots named in the message and keeps the rest; a prompt
  /// naming each new toy is shown as it is read.
  /// </summary>
  private void OnHandleToyUpdate(System.IntPtr obj)
  {
    int itysize = Proto.ToyArray.index_size(obj);
    for (int i = 0; i < itysize; i++)
    {
      int index = Proto.ToyArray.get_index(obj, i);
      if (index < 0 || index >= toys.Length)
        continue;

      System.IntPtr prtToy = Proto.ToyArray.get_toy(obj, i);

      toys[index] = new Toy();
      toys[index].index = index;
      toys[index].ReadFromProto(prtToy);
      GameMessgeUI.ShowPrompt(
          ErrorCodes.GetTextFormat(ErrorCodes.TOY_GET_NEW_TOY, toys[index].name), false, 0, maxlevelGift, 1.5f);
    }

    displayToys.Clear();
    for (int i = 0; i < toys.Length; i++)
    {
      if (toys[i] == null)
        continue;

      displayToys.Add(toys[i]);
    }

    // Slots may have shifted, so the selected toy's display position is found again by sn.
    toyDisplaySelect = -1;
    if (CurrentToy != null)
    {
      for (int i = 0; i < displayToys.Count; i++)
      {
        if (displayToys[i].sn == CurrentToy.sn)
        {
          toyDisplaySelect = i;
          break;
        }
      }
    }

    if (null != ToyChanged)
      ToyChanged();
  }

  /// <summary>
  /// Applies a rename only to an existing toy in slots 0 to 9.
  /// </summary>
  private void OnHandleChangeToyName(System.IntPtr ptr)
  {
    int index = Proto.C2SToy.ChangeToyName.get_toy_index(ptr);
    if (index < 0 || index >= 10)
      return;

    Toy fedToy = toys[index];
    if (fedToy == null)
      return;

    fedToy.name = Proto.C2SToy.ChangeToyName.get_toy_name(ptr);

    if (null != ToyChanged)
      ToyChanged();

  }

  /// <summary>
  /// Level and exp come from the server, and each material toy's slot is cleared before the display
  /// list is rebuilt.
  /// </summary>
  private void OnHandleFeedResult(System.IntPtr ptr)
  {
    int index = Proto.C2SToy.FeedToyResult.get_toy_index(ptr);
    if (index < 0 || index >= 10)
      return;

    Toy fedToy = toys[index];
    if (fedToy == null)
      return;

    int preLevel = fedToy.level;
    fedToy.level = Proto.C2SToy.FeedToyResult.get_toy_level(ptr);
    fedToy.exp = Proto.C2SToy.FeedToyResult.get_toy_exp(ptr);

    int metArrSize = Proto.C2SToy.FeedToyResult.metrail_toy_indexs_size(ptr);
    for (int i = 0; i < metArrSize; i++)
    {
      int meterailIndex = Proto.C2SToy.FeedToyResult.get_metrail_toy_indexs(ptr, i);
      toys[meterailIndex] = null;
    }

    displayToys.Clear();
    for (int i = 0; i < toys.Length; i++)
    {
      if (toys[i] == null)
        continue;

      displayToys.Add(toys[i]);
    }

    toyDisplaySelect = -1;
    if (CurrentToy != null)
    {
      for (int i = 0; i < displayToys.Count; i++)
      {
        if (displayToys[i].sn == CurrentToy.sn)
        {
          toyDisplaySelect = i;
          break;
        }
      }
    }

    if (null != ToyChanged)
      ToyChanged();

    // The appearance event fires only on a level change, and only when the appearance id of the
    // old level differs from the current one.
    if (fedToy.level == preLevel)
      return;

    if (fedToy.prop.LevelConfig[preLevel].ApprId != fedToy.CurretnLeveApprid())
    {
      if (null != ToyAppridChangedEvent)
        ToyAppridChangedEvent();
    }
  }

  /// <summary>
  /// The material slot is cleared before the main toy is checked, so a missing main still loses its
  /// material.
  /// </summary>
  private void OnHandleComposeResult(System.IntPtr ptr)
  {
    int index = Proto.C2SToy.ComposeToyResult.get_toy_index(ptr);
    if (index < 0 || index >= 10)
      return;

    int metIndex = Proto.C2SToy.ComposeToyResult.get_metrial_toy_index(ptr);
    if (metIndex < 0 || metIndex >= 10)
      return;

    toys[metIndex] = null;

    Toy fedToy = toys[index];
    if (fedToy == null)
      return;

    fedToy.level = Proto.C2SToy.ComposeToyResult.get_toy_level(ptr);
    fedToy.refId = Proto.C2SToy.ComposeToyResult.get_toy_ref(ptr);
    // The toy's config is looked up again from the new refId; when it is missing, prop is null and
    // only a log line is written.
    fedToy.prop = Global.toy_mgr.GetReference(fedToy.refId);
    if (fedToy.prop == null)
      Debug.Log("宠物未配置，id为：" + fedToy.refId);
    fedToy.starLevel = Proto.C2SToy.ComposeToyResult.get_toy_starlevel(ptr);

    displayToys.Clear();
    for (int i = 0; i < toys.Length; i++)
    {
      if (toys[i] == null)
        continue;

      displayToys.Add(toys[i]);
    }

    toyDisplaySelect = -1;
    if (CurrentToy != null)
    {
      for (int i = 0; i < displayToys.Count; i++)
      {
        if (displayToys[i].sn == CurrentToy.sn)
        {
          toyDisplaySelect = i;
          break;
        }
      }
    }

    if (null != ToyChanged)
      ToyChanged();
  }

  /// <summary>
  /// When a toy is selected, ToyAppridid becomes its current appearance if that level can be
  /// summoned, and -1 otherwise; with no toy, ToyAppridid and ToyName keep their old values.
  /// </summary>
  private void OnHandleToySelect(System.IntPtr ptr)
  {
    toySelect = Proto.Index.get_index(ptr);
    toyDisplaySelect = -1;
    if (CurrentToy != null)
    {
      if (CurrentToy.CurretnLeveConfig().CanSummon)
        ToyAppridid = CurrentToy.CurretnLeveApprid();
      else
        ToyAppridid = -1;

      ToyName = CurrentToy.name;

      for (int i = 0; i < displayToys.Count; i++)
      {
        if (displayToys[i].sn == CurrentToy.sn)
        {
          toyDisplaySelect = i;
          break;
        }
      }
    }

    if (null != ToyChanged)
      ToyChanged();
  }

  /// <summary>
  /// Each listed skill replaces the skill at its own index with a freshly read ToySkill; both
  /// ToyChanged and ToyGetNewSkillEvent fire afterwards.
  /// </summary>
  private void OnHandleSkillsUpdate(System.IntPtr ptr)
  {
    int index = Proto.C2SToy.UpdateToySkills.get_toy_index(ptr);
    if (index < 0 || index >= 10)
      return;

    Toy toyUpdate = toys[index];
    if (toyUpdate == null)
      return;

    System.IntPtr skillArray = Proto.C2SToy.UpdateToySkills.get_skills(ptr);
    int skillSize = Proto.ToySkillArray.skill_size(skillArray);
    for (int i = 0; i < skillSize; i++)
    {

      int skillIndex = Proto.ToySkillArray.get_index(skillArray, i);
      System.IntPtr prtToySkill = Proto.ToySkillArray.get_skill(skillArray, i);

      toyUpdate.skils[skillIndex] = new ToySkill();
      toyUpdate.skils[skillIndex].Read(prtToySkill);
    }

    if (null != ToyChanged)
      ToyChanged();

    if (null != ToyGetNewSkillEvent)
      ToyGetNewSkillEvent();
  }

  /// <summary>
  /// Only forwards the toy index and skill id to listeners; no cached state changes.
  /// </summary>
  private void OnHandleLearnSkill(System.IntPtr ptr)
  {
    int toyIndex = Proto.C2SToy.ToySkillLearn.get_toy_index(ptr);
    int skillId = Proto.C2SToy.ToySkillLearn.get_toy_skill_id(ptr);
    if (null != ToyGetNewSkill)
      ToyGetNewSkill(toyIndex, skillId);
  }

  /// <summary>
  /// Skill indexes are limited to 0 to 2 here, so a toy has three skill slots on this path.
  /// </summary>
  private void OnHandleDeleteToySkill(System.IntPtr ptr)
  {
    int index = Proto.C2SToy.ToySkillIndex.get_toy_index(ptr);
    if (index < 0 || index >= 10)
      return;

    Toy deltoy = toys[index];
    if (deltoy == null)
      return;

    int skillIndex = Proto.C2SToy.ToySkillIndex.get_toy_skill_index(ptr);
    if (skillIndex < 0 || skillIndex >= 3)
      return;

    deltoy.skils[skillIndex] = null;

    if (null != ToyChanged)
      ToyChanged();
  }

  /// <summary>
  /// Updates the fed skill's level and exp, clears the material toys' slots, and rebuilds the
  /// display list.
  /// </summary>
  private void OnHandleFeedSkillResult(System.IntPtr ptr)
  {
    int index = Proto.C2SToy.FeedSkillResult.get_toy_index(ptr);
    if (index < 0 || index >= 10)
      return;

    Toy fedToy = toys[index];
    if (fedToy == null)
      return;

    int skillIndex = Proto.C2SToy.FeedSkillResult.get_skill_index(ptr);
    if (skillIndex < 0 || skillIndex >= 3)
      return;

    ToySkill fedSkill = fedToy.skils[skillIndex];
    if (fedSkill == null)
      return;

    fedSkill.level = Proto.C2SToy.FeedSkillResult.get_skill_level(ptr);
    fedSkill.exp = Proto.C2SToy.FeedSkillResult.get_skill_exp(ptr);

    int metArrSize = Proto.C2SToy.FeedSkillResult.metrail_toy_indexs_size(ptr);
    for (int i = 0; i < metArrSize; i++)
    {
      int meterailIndex = Proto.C2SToy.FeedSkillResult.get_metrail_toy_indexs(ptr, i);
      toys[meterailIndex] = null;
    }

    displayToys.Clear();
    for (int i = 0; i < toys.Length; i++)
    {
      if (toys[i] == null)
        continue;

      displayToys.Add(toys[i]);
    }

    toyDisplaySelect = -1;
    if (CurrentToy != null)
    {
      for (int i = 0; i < displayToys.Count; i++)
      {
        if (displayToys[i].sn == CurrentToy.sn)
        {
          toyDisplaySelect = i;
          break;
        }
      }
    }

    if (null != ToyChanged)
      ToyChanged();
  }

  /// <summary>
  /// Clears the slot and refreshes the display list; if the removed toy was selected, CurrentToy is
  /// now null and toyDisplaySelect stays -1.
  /// </summary>
  private void OnHandleDeleteToy(System.IntPtr ptr)
  {
    int index = Proto.Index.get_index(ptr);
    if (index < 0 || index >= 10)
      return;

    toys[index] = null;

    displayToys.Clear();
    for (int i = 0; i < toys.Length; i++)
    {
      if (toys[i] == null)
        continue;

      displayToys.Add(toys[i]);
    }

    toyDisplaySelect = -1;
    if (CurrentToy != null)
    {
      for (int i = 0; i < displayToys.Count; i++)
      {
        if (displayToys[i].sn == CurrentToy.sn)
        {
          toyDisplaySelect = i;
          break;
        }
      }
    }

    if (null != ToyChanged)
      ToyChanged();
  }

  public void ChangeToyName(int index, string name)
  {
    using (MsgPacket.ToyChangeNameMsg get = new MsgPacket.ToyChangeNameMsg())
    {
      get.setIndex(index);
      get.setName(name);
      get.Send();
    }
    
  }

  public void ChangeToySelect(int index)
  {
    using (MsgPacket.ToySelectMsg get = new MsgPacket.ToySelectMsg())
    {
      get.setIndex(index);
      get.Send();
    }
    
  }

  /// <summary>
  /// Sends the target toy together with the item indexes and toy indexes used as feed material.
  /// </summary>
  public void FeedToy(int index, List<int> itemindexes, List<int> touindexes)
  {
    using (MsgPacket.ToyFeedMsg get = new MsgPacket.ToyFeedMsg())
    {
      get.setIndex(index);
      get.setItemIndex(itemindexes);
      get.setToyIndex(touindexes);
      get.Send();
    }

  }

  public void AmountFeedToy(int index)
  {
    using (MsgPacket.ToyAmountFeedMsg get = new MsgPacket.ToyAmountFeedMsg())
    {
      get.setIndex(index);
      get.Send();
    }
    
  }

  /// <summary>
  /// main and aid are toy slot indexes; on the local side the result comes back through
  /// OnHandleComposeResult.
  /// </summary>
  public void ComposeToy(int main, int aid)
  {
    using (MsgPacket.ToyComposeMsg get = new MsgPacket.ToyComposeMsg())
    {
      get.setMainIndex(main);
      get.setAidIndex(aid);
      get.Send();
    }
    
  }

  public void ChangeToySkill(int toyindex, int skillindex)
  {
    using (MsgPacket.ToyChangeSkillMsg get = new MsgPacket.ToyChangeSkillMsg())
    {
      get.setToyIndex(toyindex);
      get.setSkillIndex(skillindex);
      get.Send();
    }
    
  }

  public void FeedToySkill(int toyindex, int skillindex, List<int> itemindexes, List<int> touindexes)
  {
    using (MsgPacket.ToySkillFeedMsg get = new MsgPacket.ToySkillFeedMsg())
    {
      get.setIndex(toyindex);
      get.setSkillIndex(skillindex);
      get.setItemIndex(itemindexes);
      get.setToyIndex(touindexes);
      get.Send();
    }
    
  }

  public void AmountFeedToySkill(int toyindex, int skillindex)
  {
    using (MsgPacket.ToyAmountSkillMsg get = new MsgPacket.ToyAmountSkillMsg())
    {
      get.setIndex(toyindex);
      get.setSkillIndex(skillindex);
      get.Send();
    }
    
  }


  public void GetNewToy(int toyid)
  {
    using (MsgPacket.ToyGetMsg get = new MsgPacket.ToyGetMsg())
    {
      get.setToyid(toyid);
      get.Send();
    }
    
  }

  public void LearnToySkill(int toyindex, int skillindex, int skillid)
  {
    using (MsgPacket.ToyLearnSkill get = new MsgPacket.ToyLearnSkill())
    {
      get.setToyIndex(toyindex);
      get.setSkillIndex(skillindex);
      get.setSkillId(skillid);
      get.Send();
    }
    
  }

  public void ForgetToySkill(int toyindex, int skillindex)
  {
    using (MsgPacket.ToyForgetSkill get = new MsgPacket.ToyForgetSkill())
    {
      get.setToyIndex(toyindex);
      get.setSkillIndex(skillindex);
      get.Send();
    }
    
  }

  public void ToyDestroy(int toyindex)
  {
    using (MsgPacket.ToDestroyMsg get = new MsgPacket.ToDestroyMsg())
    {
      get.setToyIndex(toyindex);
      get.Send();
    }
    
  }


  #endregion

  #region Vip

  public int VipGiftCount
  {
    get
    {
      return vip_gift_cnt;
    }
    // The setter raises vipAwardEvent on each assignment, even when the value does not change.
    set
    {
      vip_gift_cnt = value;
      if (null != vipAwardEvent)
        vipAwardEvent();
    }
  }

  /// <summary>
  /// Writes the field directly and skips the setter, so reading extension data raises no
  /// vipAwardEvent.
  /// </summary>
  public void VipRead(System.IntPtr obj)
  {
    vip_gift_cnt = Proto.ExtData.get_vip_gift_cnt(obj);
  }

  public int GetVipMaxValue()
  {
    return GetVipParam(2, vipLevel);
  }

  /**
   *获取最大vip等级
	 *@return 返回vip等级	 
	 */
  public int MaxVipLevel
  {
    get {
      // The highest level is the config array length minus one, and 0 when the entry is missing.
      // Example: 11 entries give 10.
      MiscReference miscRef = Global.misc_mgr.GetMiscReference((int)Global.VipConst.LVIndex);
      return null == miscRef ? 0 : miscRef.misc_conf.Length - 1;
    }
  }

  #endregion
}
