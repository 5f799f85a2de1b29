using UnityEngine;

/// <summary>
/// 精英副本组队房间界面
/// </summary>
public class TeamView : MonoBehaviour
{
    public static TeamView Instance = null;

    /// <summary>
    /// 当前的精英副本
    /// </summary>
    public static int MapId_ = 0;

    /// <summary>
    /// 打开副本的组队列表
    /// </summary>
    public static void RequestList(int mapId)
    {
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
        MainPlayer.Instance.JoinDungeonRoom(MapId_, data.index, data.leaderSn, string.Empty);
    }

    /// <summary>
    /// 邀请好友进队
    /// </summary>
    public void HandleInvite()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_INVITE_UI, false);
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
