/*
 * Caches team-dungeon lobby state sent by the server in static lists and raises events for the UI.
 * OnDungeonRoomList rebuilds s_teamList from a room-list message. OnTeamDungeon dispatches on a
 * sub id to store an invite and prompt the player, to rebuild s_memberList as fixed slots sized to
 * the map's MaxPlayer, or to clear a departed member's slot. Slots may be null, and slot 0 is read
 * as the leader. The private singleton holds the latest invite for the prompt callback.
 */
using UnityEngine;
using System.Collections.Generic;
using static Proto;
using System;

public class EliteDungeonData  
{
    public class STeamData
    {
        public int leaderSn;
        public int LeaderCamp;
        public int index;
        public string leaderName;
        public int count;
        /// <summary>
        /// Filled from the map table, not from the message.
        /// </summary>
        public int maxCount;
        public bool hasPasw;

        public int fightValue;
    }
    public class SMemberData
    {
        public int Sn;
        public int Occupation;
        public string Name;
        public int Camp;
        public int Level;
        public bool IsReady;

        public int FightValue;
    }
    public class SInviteData
    {
        public string inviter_name;
        public int dungeon_ref;
        public int owner_sn;
        public int teamid;
    }


    #region Static Field

    public static List<STeamData> s_teamList = new List<STeamData>();
    /// <summary>
    /// Holds one entry per seat, with null marking an empty seat.
    /// </summary>
    public static List<SMemberData> s_memberList = new List<SMemberData>();

    #endregion
    private static EliteDungeonData instance_ = null;

    #region Delegate
    public delegate void OnRoomListDelegate(int mapId);
    public static event OnRoomListDelegate OnRoomList;

    public delegate void OnMemberListDelegate(int mapId);
    public static event OnMemberListDelegate OnMemberList;

    public delegate void OmMemberExitDelegate(int sn);
    public static event OmMemberExitDelegate OnMemberExit;

    #endregion

    public SInviteData mInviteData;

    private EliteDungeonData()
    {
        // Created once; each new invite overwrites its fields.
        mInviteData = new SInviteData();
    }

    private static EliteDungeonData Instance
    {
        get
        {
            if (instance_ == null)
            {
                instance_ = new EliteDungeonData();
            }
            return instance_;
        }
    }


    public static void clearData()
    {
        s_teamList.Clear();
        s_memberList.Clear();
        
    }


    #region Static function

    //fromserver受到了获取队伍列表信息
    public static void OnDungeonRoomList(IntPtr ptr)
    {
        // Cleared before the lookup, so an unknown dungeon leaves the list empty while OnRoomList
        // still fires.
        s_teamList.Clear();

        int teamCount = DungeonRoomList.room_list_size(ptr);
        int dungeonId = DungeonRoomList.get_dungeon_ref(ptr);

        MapReference mapInfo = Global.mapr_mgr.GetReference(dungeonId);
        if (mapInfo != null)
        {
            for (int i = 0; i < teamCount; i++)
            {
                IntPtr onetemp = DungeonRoomList.get_room_list(ptr, i);
                STeamData teamtemp = new STeamData();
                teamtemp.leaderSn = DungeonRoomList.RoomListInfo.get_owner_sn(onetemp);
                teamtemp.LeaderCamp = DungeonRoomList.RoomListInfo.get_owner_camp(onetemp);
                teamtemp.index = DungeonRoomList.RoomListInfo.get_index(onetemp);
                teamtemp.leaderName = DungeonRoomList.RoomListInfo.get_owner_name(onetemp);
                teamtemp.count = DungeonRoomList.RoomListInfo.get_count(onetemp);
                teamtemp.maxCount = mapInfo.MaxPlayer;
                teamtemp.hasPasw = DungeonRoomList.RoomListInfo.get_has_pasw(onetemp);
                teamtemp.fightValue = DungeonRoomList.RoomListInfo.get_fightvalue(onetemp);
                s_teamList.Add(teamtemp);
            }
        }

        // Fires even when the map lookup failed.
        if (OnRoomList != null)
        {
            OnRoomList(dungeonId);
        }
    }

    //fromserver接受队伍成员信息
    public static void OnTeamDungeon(IntPtr ptr) 
    {
        int submid = TeamDungeon.get_subid(ptr);

        // Only sub ids 9, 2 and 3 are handled; any other message is ignored.
        switch (submid)
        {
            case 9:
                {
                    IntPtr specData = TeamDungeon.get_invite(ptr);
                    //invite
                    Instance.mInviteData.inviter_name = TeamDungeon.Invite.get_name(specData);
                    Instance.mInviteData.dungeon_ref = TeamDungeon.Invite.get_dungeon_ref(specData);
                    Instance.mInviteData.owner_sn = TeamDungeon.Invite.get_owner(specData);
                    Instance.mInviteData.teamid = TeamDungeon.Invite.get_index(specData);

                    Debug.Log("somebody invite you");
                    Instance.OnInviteRequest();
                }
                break;

            case 2:
                {
                    IntPtr specData = TeamDungeon.get_room_member(ptr);
                    int dungeonId = TeamDungeon.RoomMember.get_dungeon_ref(specData);
                    int count = TeamDungeon.RoomMember.member_list_size(specData);
                    
                    MapReference mapInfo = Global.mapr_mgr.GetReference(dungeonId);
                    s_memberList.Clear();
                    // Pre-fills MaxPlayer empty slots; with MaxPlayer 4 and two members the list
                    // becomes [A, B, null, null].
                    for (int i = 0; mapInfo != null && i < mapInfo.MaxPlayer; i++)
						s_memberList.Add(null);

                    if (mapInfo != null)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            IntPtr onetemp = TeamDungeon.RoomMember.get_member_list(specData, i);
                            SMemberData teamtemp = new SMemberData();
                            teamtemp.Sn = TeamDungeon.MemberInfo.get_sn(onetemp);
                            teamtemp.Occupation = TeamDungeon.MemberInfo.get_occupation(onetemp);
                            teamtemp.Name = TeamDungeon.MemberInfo.get_name(onetemp);
                            teamtemp.Camp = TeamDungeon.MemberInfo.get_camp(onetemp);
                            teamtemp.Level = TeamDungeon.MemberInfo.get_level(onetemp);
                            teamtemp.IsReady = TeamDungeon.MemberInfo.get_ready(onetemp);
                            teamtemp.FightValue = TeamDungeon.MemberInfo.get_fightvalue(onetemp);
							// Members fill slots in message order, which assumes the message lists
							// at most MaxPlayer members.
							s_memberList[i] = teamtemp;
                        }

                    }
                    if (OnMemberList != null)
                    {
                        OnMemberList(dungeonId);
                    }

                }
                break;

            case 3:
                {
                    IntPtr specData = TeamDungeon.get_member_exit(ptr);
                    int exitSn = SN.get_sn(specData);

                    // When the local player leaves, the whole list is cleared, so IsSelfInTeam
                    // becomes false and the loop below finds nothing.
                    if (exitSn == MainPlayer.Instance.Sn)
                    {
                        s_memberList.Clear();
                    }
                    for (int i = 0; i < s_memberList.Count; i++)
                    {
                        
                        if(s_memberList[i] != null && s_memberList[i].Sn == exitSn)
                        {
                            // The slot is nulled instead of removed, so the other members keep
                            // their positions.
                            s_memberList[i] = null;
                        }
                    }
                    if (OnMemberExit != null)
                    {
                        // Fires for any exit, including the local player's own.
                        OnMemberExit(exitSn);
                    }
                }
                break;
        }
        
    }

    public static int GetMemberCount()
    {
        int total = 0;
        // Counts occupied slots only, so [A, null, B, null] gives 2.
        for (int i = 0; i < s_memberList.Count; i++)
        {
            if (s_memberList[i] != null)
                total++;
        }
        return total;
    }


    public static bool IsSelfLeader()
    { 
        if(s_memberList.Count == 0) 
            return false;
        // The leader is whoever occupies slot 0.
        return (s_memberList[0] != null && s_memberList[0].Sn == MainPlayer.Instance.Sn);
    }

    public static bool IsSelfInTeam()
    {
        // Counts slots, empty ones included, so any member list with MaxPlayer above zero reads as
        // being in a team.
        return s_memberList.Count > 0;
    }
    #endregion


    #region 

    void OnInviteRequest()
    {
        MapReference mapInfo = Global.mapr_mgr.GetReference(mInviteData.dungeon_ref);
        if (mapInfo ==null)
            return ;
        // The text shows the inviter's name and the dungeon map's name.
        string strfmt = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_INVITE_YOU_COME_IN), mInviteData.inviter_name, mapInfo.Name);

        CommonMsgBoxUI.CreateCommonMsgBox(OnHandleInvite, ErrorCodes.GetText(ErrorCodes.DUNGEON_INVITE_FRIEND), strfmt,
            ErrorCodes.GetText(ErrorCodes.COMMON_ACCEPT), ErrorCodes.GetText(ErrorCodes.COMMON_REFUSE), 0, UIWidget.Pivot.Center);

        
    }

    void OnHandleInvite(CommonMsgBoxUI.CommonMsg om)
    {
        // The first button accepts and joins with the stored room data; any other click refuses
        // that owner.
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            MainPlayer.Instance.JoinDungeonRoom(mInviteData.dungeon_ref, mInviteData.teamid, mInviteData.owner_sn, null);
        }
        else
        {
            MainPlayer.Instance.RefuseInvite(mInviteData.owner_sn);

        }

    }

    #endregion
}
