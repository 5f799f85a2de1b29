/*
 * Team room window for the elite dungeon. The static MapId_ chosen by RequestList is the map used
 * by every later join, create, start and exit request. While enabled, the window listens to
 * EliteDungeonData events: room rows are filled from the room list and member slots from
 * s_memberList. Instance points to the live window.
 */
using UnityEngine;

/// <summary>
/// 精英副本组队房间界面
/// </summary>
public class TeamView : MonoBehaviour
{
    public static TeamView Instance = null;

    public RoomInfoItem[] Rooms = new RoomInfoItem[2];        // 每行四个队伍
    public MemberInfoItem[] Members = new MemberInfoItem[3];

    /// <summary>
    /// 当前的精英副本
    /// </summary>
    public static int MapId_ = 0;

    /// <summary>
    /// 打开副本的组队列表
    /// </summary>
    public static void RequestList(int mapId)
    {
        // Stores the map before opening the window and requesting the room list, so the handlers
        // and buttons act on this map.
        MapId_ = mapId;
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.TEAM_VIEW);
        MainPlayer.Instance.RefreshDungeonRoomList(mapId);
    }

    public static void JoinRoom(EliteDungeonData.STeamData data)
    {
        if (data == null)
        {
            return;
        }
        // Does nothing for null data; otherwise joins using the room's index and leader serial on
        // the current map, with an empty string argument.
        MainPlayer.Instance.JoinDungeonRoom(MapId_, data.index, data.leaderSn, string.Empty);
    }

    /// <summary>
    /// 邀请好友进队
    /// </summary>
    public void HandleInvite()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_INVITE_UI, false);
    }

    // 关闭按钮：离开所在的队伍
    public void OnClose()
    {
        // Sends the exit request only when the player is in a team; the window is hidden either
        // way.
        if (EliteDungeonData.IsSelfInTeam())
            MainPlayer.Instance.ExitDungeonRoom(MapId_);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 创建队伍
    /// </summary>
    public void HandleCreate()
    {
        MainPlayer.Instance.CreateDungeon(-1, (short)MapId_, null);
    }

    /// <summary>
    /// 开始副本 (队长)
    /// </summary>
    public void HandleStart()
    {
        MainPlayer.Instance.StartDungeon(MapId_);
    }

    void OnRoomList(int mapId)
    {
        // Room row i is given start index i*4, so row 0 starts at 0 and row 1 at 4.
        for (int i = 0; i < Rooms.Length; i++)
            Rooms[i].setRoomInfo(i * 4);
    }

    void OnMemberList(int mapId)
    {
        // Slots beyond the member count are hidden; two members show slots 0 and 1 and hide slot
        // 2.
        for (int i = 0; i < Members.Length; i++)
            Members[i].gameObject.SetActive(i < EliteDungeonData.s_memberList.Count);
        // Only the visible slots are filled, so the member list is never indexed past its count.
        for (int i = 0; i < Members.Length && i < EliteDungeonData.s_memberList.Count; i++)
            Members[i].setItemInfo(i);
    }

    void OnEnable()
    {
        EliteDungeonData.OnRoomList += OnRoomList;
        EliteDungeonData.OnMemberList += OnMemberList;
        // A member leaving uses the same handler, so the slots are redrawn from the updated list.
        EliteDungeonData.OnMemberExit += OnMemberList;
    }

    void OnDisable()
    {
        EliteDungeonData.OnRoomList -= OnRoomList;
        EliteDungeonData.OnMemberList -= OnMemberList;
        EliteDungeonData.OnMemberExit -= OnMemberList;
    }

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        Instance = null;
    }
}
