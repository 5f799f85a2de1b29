// Stand-in for the game server: the team rooms of the elite dungeons (TeamDungeon, DungeonRoomList). Each elite dungeon of
// Map.txt (MaxPlayer) has the teams the stand-in keeps: 关羽 with 张飞 and 貂蝉, and 吕布 alone (roles.txt). The list
// request answers the teams (and the members of the role's own: a map load made the client forget it); joining a full team or joining twice is refused (GameMessage); a joined or created team's
// members go to the player (room_member); at the player's next ping a kept role without a team (小乔 when free) joins a team
// the player leads; the leader kicks a member (member_exit), a member who is not the leader may not; the leader starts the
// dungeon (DungeonService enters its map).
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    class RoomService
    {
        readonly Dictionary<int, List<List<Role>>> rooms_ = new Dictionary<int, List<List<Role>>>();   // 副本 -> 队伍 (第一个是队长)
        readonly Dictionary<int, int> max_ = new Dictionary<int, int>();
        readonly HashSet<Role> kicked_ = new HashSet<Role>();                                               // 被踢的不再来

        readonly Server server_;

        public RoomService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.TeamDungeon, OnTeamDungeon);
            server.Register(ProtoID.Misc, OnMisc);
            Role[] kept = RankService.Kept(server).ToArray();
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Map.txt"))
            {
                int max;
                if (!int.TryParse(row.GetValueOrDefault("MaxPlayer", ""), out max) || max < 2)
                    continue;
                int map = int.Parse(row["ID"]);
                max_[map] = max;
                rooms_[map] = new List<List<Role>> { new List<Role> { kept[0], kept[1], kept[3] }, new List<Role> { kept[2] } };
            }
        }

        void OnTeamDungeon(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.TeamDungeon.has_client_message(msg))
                return;
            IntPtr cm = Proto.TeamDungeon.get_client_message(msg);
            int map = Proto.TeamDungeon.ClientMessage.get_dungeon_ref(cm);
            List<List<Role>> teams;
            if (!rooms_.TryGetValue(map, out teams))
                return;
            List<Role> mine = teams.Find(t => t.Contains(session.Role));
            Proto.TeamDungeon.ClientMessageType type = Proto.TeamDungeon.ClientMessage.get_type(cm);
            int code = 0;
            if (type == Proto.TeamDungeon.ClientMessageType.List)
            {
                IntPtr list = Proto.DungeonRoomList.Create();
                Proto.DungeonRoomList.set_dungeon_ref(list, map);
                for (int i = 0; i < teams.Count; i++)
                {
                    IntPtr r = Proto.DungeonRoomList.add_room_list(list);
                    Proto.DungeonRoomList.RoomListInfo.set_index(r, i);
                    Proto.DungeonRoomList.RoomListInfo.set_owner_sn(r, teams[i][0].Sn);
                    Proto.DungeonRoomList.RoomListInfo.set_owner_name(r, teams[i][0].Name);
                    Proto.DungeonRoomList.RoomListInfo.set_owner_camp(r, teams[i][0].Camp);
                    Proto.DungeonRoomList.RoomListInfo.set_count(r, teams[i].Count);
                    Proto.DungeonRoomList.RoomListInfo.set_fightvalue(r, teams[i].Sum(m => m.Fight));
                    Proto.DungeonRoomList.RoomListInfo.set_has_pasw(r, false);
                }
                session.Send(ProtoID.DungeonRoomList, list);
                Proto.DungeonRoomList.Free(list);
                Console.WriteLine("GameServer: session {0}: rooms of dungeon {1}: {2}", session.NetId, map,
                    string.Join(", ", teams.Select((t, i) => i + " " + t[0].Name + " " + t.Count + "/" + max_[map])));
                if (mine != null)
                    Members(session, map, mine);        // 所在的队伍 (换地图、重新登录后客户端已忘了它)
                return;
            }
            if (type == Proto.TeamDungeon.ClientMessageType.Join || type == Proto.TeamDungeon.ClientMessageType.Create)
            {
                int index = Proto.TeamDungeon.ClientMessage.get_index(cm);
                if (type == Proto.TeamDungeon.ClientMessageType.Join && (index < 0 || index >= teams.Count))
                    code = StrDef.DUNGEON_ROOM_UNAVAILABE;
                else if (type == Proto.TeamDungeon.ClientMessageType.Join && teams[index].Count >= max_[map])
                    code = StrDef.DUNGEON_ROOM_FULL;
                else if (mine != null)
                    code = StrDef.SELF_BE_IN_DUNGEON_ROOM;
                else if (type == Proto.TeamDungeon.ClientMessageType.Join)
                    (mine = teams[index]).Add(session.Role);
                else
                    teams.Add(mine = new List<Role> { session.Role });
            }
            else if (type == Proto.TeamDungeon.ClientMessageType.Kick)
            {
                Role member = mine == null ? null : mine.Find(m => m.Sn == Proto.TeamDungeon.ClientMessage.get_dest_sn(cm));
                if (mine == null || mine[0] != session.Role || member == null || member == session.Role)
                    code = StrDef.KICK_MEMBER_FAIL;
                else
                {
                    mine.Remove(member);
                    kicked_.Add(member);
                    Exit(session, member);
                    Console.WriteLine("GameServer: session {0}: {1} kicks {2} from team {3} of dungeon {4}", session.NetId, session.Role.Name, member.Name, teams.IndexOf(mine), map);
                    return;
                }
            }
            else if (type == Proto.TeamDungeon.ClientMessageType.Start)
            {
                if (mine == null || mine[0] != session.Role)
                    code = StrDef.SELF_NOT_IN_TEAM;
                else
                {
                    Console.WriteLine("GameServer: session {0}: {1} starts dungeon {2} with {3}", session.NetId, session.Role.Name, map, string.Join(", ", mine.Select(r => r.Name)));
                    DungeonService.Of(server_).EnterElite(session, map);
                    return;
                }
            }
            else if (type == Proto.TeamDungeon.ClientMessageType.Exit && mine != null)
            {
                mine.Remove(session.Role);
                if (mine.Count == 0)
                    teams.Remove(mine);
                Exit(session, session.Role);
                Console.WriteLine("GameServer: session {0}: {1} leaves team {2} of dungeon {3}", session.NetId, session.Role.Name, mine.Count == 0 ? "(closed)" : mine[0].Name, map);
                return;
            }
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, string.Format("team dungeon {0} {1} refused", map, type));
                return;
            }
            if (mine != null)
                Members(session, map, mine);
        }

        void Members(Session session, int map, List<Role> team)
        {
            IntPtr td = Proto.TeamDungeon.Create();
            Proto.TeamDungeon.set_subid(td, 2);
            IntPtr rm = Proto.TeamDungeon.get_room_member(td);
            Proto.TeamDungeon.RoomMember.set_dungeon_ref(rm, map);
            foreach (Role r in team)
            {
                IntPtr m = Proto.TeamDungeon.RoomMember.add_member_list(rm);
                Proto.TeamDungeon.MemberInfo.set_sn(m, r.Sn);
                Proto.TeamDungeon.MemberInfo.set_name(m, r.Name);
                Proto.TeamDungeon.MemberInfo.set_occupation(m, r.Occupation);
                Proto.TeamDungeon.MemberInfo.set_camp(m, r.Camp);
                Proto.TeamDungeon.MemberInfo.set_level(m, r.Level);
                Proto.TeamDungeon.MemberInfo.set_fightvalue(m, r.Fight);
                Proto.TeamDungeon.MemberInfo.set_ready(m, false);
            }
            session.Send(ProtoID.TeamDungeon, td);
            Proto.TeamDungeon.Free(td);
            Console.WriteLine("GameServer: session {0}: team of dungeon {1}: {2}", session.NetId, map, string.Join(", ", team.Select(r => r.Name)));
        }

        static void Exit(Session session, Role member)
        {
            IntPtr td = Proto.TeamDungeon.Create();
            Proto.TeamDungeon.set_subid(td, 3);
            Proto.SN.set_sn(Proto.TeamDungeon.get_member_exit(td), member.Sn);
            session.Send(ProtoID.TeamDungeon, td);
            Proto.TeamDungeon.Free(td);
        }

        // 主角的 ping: 没有队伍的保存角色加入主角带的、没满的队伍
        void OnMisc(Session session, IntPtr msg)
        {
            if (!Proto.Misc.has_ping(msg) || session.Role == null)
                return;
            foreach (KeyValuePair<int, List<List<Role>>> kv in rooms_)
            {
                List<Role> mine = kv.Value.Find(t => t[0] == session.Role && t.Count < max_[kv.Key]);
                Role free = mine == null ? null : RankService.Kept(server_).Find(r => !kicked_.Contains(r) && !kv.Value.Any(t => t.Contains(r)));
                if (free == null)
                    continue;
                mine.Add(free);
                Members(session, kv.Key, mine);
            }
        }
    }
}
