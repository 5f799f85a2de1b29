// Stand-in for the game server: teams (ProtoID.Team). An invite names an online role: a role the stand-in keeps online
// accepts when it is in no team; the inviter's team (made on the first invite, him as captain) then holds it, and the
// answer team_info carries the team id, the captain and all its members (the whole team: the client lists them anew), followed by
// update_member_info (level, hp). Refused with a GameMessage (StrDef code): a full team (3), a role in a team, a
// non-captain's invite, kick or captain change. kicked_off and leave answer leave_result; the last one out ends the team.
using System;
using System.Collections.Generic;

namespace GameServer
{
    class TeamService
    {
        const int TEAM_IS_FULL = 501;            // StrDef
        const int OBJECT_NOT_IN_TEAM = 505;
        const int SELF_NOT_IN_TEAM = 507;
        const int NOT_CAPTAIN = 508;
        const int OBJECT_BE_IN_TEAM = 509;
        const int MAX_MEMBERS = 3;

        class Team
        {
            public int Id, Captain;
            public List<Role> Members = new List<Role>();
        }

        readonly Server server_;
        readonly List<Team> teams_ = new List<Team>();

        public TeamService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.Team, OnTeam);
        }

        Team TeamOf(Role role)
        {
            return teams_.Find(t => t.Members.Contains(role));
        }

        void OnTeam(Session session, IntPtr msg)
        {
            Role me = session.Role;
            if (me == null)
                return;
            Team team = TeamOf(me);
            int code = 0;
            if (Proto.Team.has_invite(msg))
            {
                string name = Proto.Name.get_name(Proto.Team.get_invite(msg));
                Role other = OnlineRoles.Find(server_, r => r.Name == name);
                if (other == null || !OnlineRoles.IsOnline(server_, other))
                {
                    Tell(session, "invite " + name + " refused", 0, name + " 不在线");
                    return;
                }
                if (team != null && team.Captain != me.Sn)
                    code = NOT_CAPTAIN;
                else if (team != null && team.Members.Count >= MAX_MEMBERS)
                    code = TEAM_IS_FULL;
                else if (TeamOf(other) != null || !server_.Online.Contains(other))
                    code = OBJECT_BE_IN_TEAM;
                if (code != 0)
                {
                    Tell(session, "invite " + name + " refused", code, null);
                    return;
                }
                if (team == null)
                    teams_.Add(team = new Team { Id = teams_.Count + 1, Captain = me.Sn, Members = { me } });
                team.Members.Add(other);
                SendTeamInfo(session, team);
                Console.WriteLine("GameServer: session {0}: team {1}: {2} accepts the invite of {3}", session.NetId, team.Id, other.Name, me.Name);
                return;
            }
            if (team == null)
            {
                Tell(session, "team request refused", SELF_NOT_IN_TEAM, null);
                return;
            }
            IntPtr answer = Proto.Team.Create();
            if (Proto.Team.has_change_captain(msg) || Proto.Team.has_kicked_off(msg))
            {
                bool kick = Proto.Team.has_kicked_off(msg);
                int sn = Proto.SN.get_sn(kick ? Proto.Team.get_kicked_off(msg) : Proto.Team.get_change_captain(msg));
                Role other = team.Members.Find(r => r.Sn == sn);
                code = team.Captain != me.Sn ? NOT_CAPTAIN : other == null || other == me ? OBJECT_NOT_IN_TEAM : 0;
                if (code != 0)
                {
                    Proto.Team.Free(answer);
                    Tell(session, (kick ? "kick " : "captain ") + sn + " refused", code, null);
                    return;
                }
                if (kick)
                    Leave(answer, team, other, Proto.Team.LeaveType.KickOff);
                else
                {
                    team.Captain = sn;
                    Proto.Team.set_subid(answer, 8);
                    Proto.SN.set_sn(Proto.Team.get_change_captain(answer), sn);
                }
                Console.WriteLine("GameServer: session {0}: team {1}: {2} {3}", session.NetId, team.Id, kick ? "kicks" : "captain", other.Name);
            }
            else if (Proto.Team.has_leave(msg))
            {
                Leave(answer, team, me, Proto.Team.LeaveType.LeaveTeam);
                Console.WriteLine("GameServer: session {0}: team {1}: {2} leaves", session.NetId, team.Id, me.Name);
            }
            else
            {
                Proto.Team.Free(answer);
                return;
            }
            session.Send(ProtoID.Team, answer);
            Proto.Team.Free(answer);
        }

        void Leave(IntPtr answer, Team team, Role role, Proto.Team.LeaveType type)
        {
            team.Members.Remove(role);
            if (team.Captain == role.Sn && team.Members.Count > 0)
                team.Captain = team.Members[0].Sn;
            if (team.Members.Count <= 1)
                teams_.Remove(team);
            Proto.Team.set_subid(answer, 15);
            IntPtr leave = Proto.Team.get_leave_result(answer);
            Proto.Team.Leave.set_sn(leave, role.Sn);
            Proto.Team.Leave.set_type(leave, type);
        }

        static void SendTeamInfo(Session session, Team team)
        {
            IntPtr msg = Proto.Team.Create();
            Proto.Team.set_subid(msg, 2);
            IntPtr info = Proto.Team.get_team_info(msg);
            Proto.Team.TeamInfo.set_teamid(info, team.Id);
            Proto.Team.TeamInfo.set_captain_sn(info, team.Captain);
            foreach (Role r in team.Members)
            {
                IntPtr m = Proto.Team.TeamInfo.add_online_member(info);
                Proto.Team.MemberInfo.set_sn(m, r.Sn);
                Proto.Team.MemberInfo.set_name(m, r.Name);
                Proto.Team.MemberInfo.set_occupation(m, r.Occupation);
                Proto.Team.MemberInfo.set_camp(m, r.Camp);
                Proto.Team.MemberInfo.set_level(m, r.Level);
                Proto.Team.MemberInfo.set_hp(m, r.Hp);
                Proto.Team.MemberInfo.set_maxhp(m, 100);
            }
            session.Send(ProtoID.Team, msg);
            Proto.Team.Free(msg);

            // 队友的当前状态
            msg = Proto.Team.Create();
            Proto.Team.set_subid(msg, 3);
            IntPtr update = Proto.Team.get_update_member_info(msg);
            foreach (Role r in team.Members)
            {
                IntPtr c = Proto.Team.UpdateMemberInfo.add_info(update);
                Proto.Team.MemberCurrentInfo.set_sn(c, r.Sn);
                Proto.Team.MemberCurrentInfo.set_level(c, r.Level);
                Proto.Team.MemberCurrentInfo.set_hp(c, r.Hp);
                Proto.Team.MemberCurrentInfo.set_maxhp(c, 100);
            }
            session.Send(ProtoID.Team, msg);
            Proto.Team.Free(msg);
        }

        // 一句提示: 有 code 时同 DailyAwardService.Tell, 否则是文字
        internal static void Tell(Session session, string what, int code, string text)
        {
            if (code != 0)
            {
                DailyAwardService.Tell(session, code, what);
                return;
            }
            IntPtr gm = Proto.GameMessage.Create();
            Proto.GameMessage.set_type(gm, Proto.GameMessage.Type.Player);
            Proto.GameMessage.set_str(gm, text);
            session.Send(ProtoID.GameMessage, gm);
            Proto.GameMessage.Free(gm);
            Console.WriteLine("GameServer: session {0}: {1}: {2}", session.NetId, what, text);
        }
    }
}
