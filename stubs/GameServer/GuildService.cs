// Stand-in for the game server: guilds (ProtoID.Group). The create conditions are the game config section groupConfig
// (data/gameconfig/groupConfig.json, sent at world entry: level, money, members of each guild level). The kept-online
// roles' guilds (online.txt, last column) are in the
// guild list. Creating checks level, an empty or taken name (GameMessage HAS_GROUP / GROUP_NAME_REPEAT / LEVEL_NOT_ENOUGH),
// then the role leads the new guild: SyncEvent group (sn, name, post), group_info (members), enter success; a kept role
// in no guild then applies to join it (requestsync_info). request_list lists the applicants; request_result accepts one
// (GroupSync add_member) or refuses it. A guild task (Quest.txt TaskType 4, accepted and counted by QuestService) is
// submitted once its kills are done (SubmitQuestResult otherwise), or completed at once (CompleteGroup, accepted or not) for
// the game config group_quest_config's CompleteAmount ingots (short: GameMessage 719); once a day. The guild activities
// (Activity.txt IsGroup rows) show by the guild's level and ActivityService's times.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    class GuildService
    {
        const int LEADER = 3;                    // GroupMemberType.TYPE.Leader
        const int HAS_GROUP = 1000;              // StrDef
        const int GROUP_NAME_REPEAT = 1001;
        const int LEVEL_NOT_ENOUGH = 625;

        class Guild
        {
            public int Sn;
            public string Name, Notice;
            public List<Role> Members = new List<Role>();
            public List<Role> Applicants = new List<Role>();
        }

        readonly Server server_;
        readonly List<Guild> guilds_ = new List<Guild>();
        int createLevel_ = 1;
        readonly HashSet<Role> done_ = new HashSet<Role>();     // 今天交过帮会任务的角色

        public GuildService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.Group, OnGroup);
            server.Register(ProtoID.C2SQuest, OnQuestSubmit);
            string config = Server.FindDataFile("gameconfig/groupConfig.json");
            if (config != null)
                createLevel_ = JsonDocument.Parse(File.ReadAllText(config)).RootElement.GetProperty("Level").GetInt32();
            string path = Path.Combine(AppContext.BaseDirectory, "online.txt");
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] cols = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                Role leader = cols.Length > 5 ? server.Online.Find(r => r.Name == cols[1]) : null;
                if (leader != null)
                    guilds_.Add(new Guild { Sn = 100 + guilds_.Count + 1, Name = cols[5], Notice = cols[5], Members = { leader } });
            }
        }

        // 帮会任务 (Quest.txt TaskType 4) 的交付: 接取与杀怪进度归 QuestService; 杀够了就完成, 从已接任务里拿掉
        void OnQuestSubmit(Session session, IntPtr msg)
        {
            int action = session.Role == null ? 0 : Proto.C2SQuest.get_action(msg);
            if (action != (int)Proto.C2SQuest.Action.Submit && action != (int)Proto.C2SQuest.Action.CompleteGroup)
                return;
            int questId = Proto.C2SQuest.get_quest_id(msg);
            if (!QuestService.IsGuildQuest(questId))
                return;                                 // 其他任务在 NPC 那里交 (QuestService)
            int[] cond;
            int error = !session.Role.Quests.TryGetValue(questId, out cond) ? (int)SubmitQuestResult.QuestNotAccept
                      : cond[1] < cond[0] ? (int)SubmitQuestResult.QuestNotComplete : 0;
            if (action == (int)Proto.C2SQuest.Action.CompleteGroup)
            {
                // 立即完成: 接没接都行, 花 group_quest_config 的 CompleteAmount 元宝; 元宝不够 GameMessage, 不在帮会或已完成则不理
                int cost = DailyAwardService.Config("group_quest_config").GetProperty("CompleteAmount").GetInt32();
                if (GuildOf(session.Role) == null || done_.Contains(session.Role))
                    return;
                if (session.Role.Ingot < cost)
                {
                    DailyAwardService.Tell(session, StrDef.DUNGONE_AMOUNT_NOT_ENOUGH, "complete guild quest " + questId + " refused (" + session.Role.Ingot + " ingots)");
                    return;
                }
                session.Role.Ingot -= cost;
                ItemService.SendIngot(session);
                Console.WriteLine("GameServer: session {0}: complete guild quest {1} for {2} ingots: {3} left", session.NetId, questId, cost, session.Role.Ingot);
                error = 0;
            }
            if (error == 0)
            {
                session.Role.Quests.Remove(questId);
                done_.Add(session.Role);
            }
            IntPtr answer = Proto.C2SQuest.Create();
            Proto.C2SQuest.set_action(answer, (int)Proto.C2SQuest.Action.Submit);
            Proto.C2SQuest.set_error(answer, error);
            Proto.C2SQuest.set_quest_id(answer, questId);
            Proto.C2SQuest.set_npc_sn(answer, Proto.C2SQuest.get_npc_sn(msg));
            session.Send(ProtoID.C2SQuest, answer);
            Proto.C2SQuest.Free(answer);
            Console.WriteLine("GameServer: session {0}: submit quest {1}: error {2}", session.NetId, questId, error);
        }

        Guild GuildOf(Role role)
        {
            return guilds_.Find(g => g.Members.Contains(role));
        }

        void OnGroup(Session session, IntPtr msg)
        {
            Role me = session.Role;
            if (me == null)
                return;
            Guild mine = GuildOf(me);
            if (Proto.Group.has_create_group(msg))
            {
                IntPtr create = Proto.Group.get_create_group(msg);
                string name = Proto.Group.CreateGroupMsg.get_name(create).Trim();
                int code = mine != null ? HAS_GROUP : me.Level < createLevel_ ? LEVEL_NOT_ENOUGH
                         : name.Length == 0 || guilds_.Exists(g => g.Name == name) ? GROUP_NAME_REPEAT : 0;
                if (code != 0)
                {
                    TeamService.Tell(session, "create guild " + name + " refused", code, null);
                    return;
                }
                Console.WriteLine("GameServer: session {0}: create guild {1}", session.NetId, name);
                mine = new Guild { Sn = 100 + guilds_.Count + 1, Name = name, Notice = Proto.Group.CreateGroupMsg.get_notice(create), Members = { me } };
                guilds_.Add(mine);
                IntPtr sync = Proto.SyncEvent.Create();
                Proto.SyncEvent.set_sn(sync, me.Sn);
                IntPtr appear = Proto.SyncEvent.get_group(sync);
                Proto.GroupAppear.set_group_sn(appear, mine.Sn);
                Proto.GroupAppear.set_group_name(appear, name);
                Proto.GroupAppear.set_group_position(appear, LEADER);
                session.Send(ProtoID.SyncEvent, sync);
                Proto.SyncEvent.Free(sync);
                SendInfo(session, mine);
                Send(session, 12, null);
                // 没有帮会的在线角色申请加入
                Role applicant = server_.Online.Find(r => GuildOf(r) == null);
                if (applicant != null)
                {
                    mine.Applicants.Add(applicant);
                    Send(session, 16, m =>
                    {
                        IntPtr info = Proto.Group.get_requestsync_info(m);
                        Proto.Group.GroupSyncRequestInfo.set_join_flag(info, true);
                        Proto.Group.GroupSyncRequestInfo.set_join_count(info, mine.Applicants.Count);
                        Proto.Group.GroupSyncRequestInfo.set_join_name(info, applicant.Name);
                    });
                    Console.WriteLine("GameServer: session {0}: {1} applies to join guild {2}", session.NetId, applicant.Name, name);
                }
            }
            else if (Proto.Group.has_list_join(msg))
            {
                Send(session, 10, m =>
                {
                    IntPtr list = Proto.Group.get_list_join(m);
                    Proto.Group.GroupListJoin.set_page_index(list, 0);
                    Proto.Group.GroupListJoin.set_page_total(list, 1);
                    foreach (Guild g in guilds_)
                    {
                        IntPtr item = Proto.Group.GroupListJoin.add_list(list);
                        Proto.GroupToJoin.set_sn(item, g.Sn);
                        Proto.GroupToJoin.set_name(item, g.Name);
                        Proto.GroupToJoin.set_level(item, 1);
                        Proto.GroupToJoin.set_leader(item, g.Members[0].Name);
                        Proto.GroupToJoin.set_member_count(item, g.Members.Count);
                    }
                });
                Console.WriteLine("GameServer: session {0}: guild list: {1}", session.NetId, string.Join(", ", guilds_.ConvertAll(g => g.Name)));
            }
            else if (Proto.Group.has_request_list(msg) && mine != null)
            {
                Send(session, 13, m =>
                {
                    IntPtr list = Proto.Group.get_request_list(m);
                    foreach (Role r in mine.Applicants)
                    {
                        IntPtr item = Proto.Group.GroupRequestInfoList.add_request_info(list);
                        Proto.GroupRequestInfo.set_sn(item, r.Sn);
                        Proto.GroupRequestInfo.set_name(item, r.Name);
                        Proto.GroupRequestInfo.set_level(item, r.Level);
                        Proto.GroupRequestInfo.set_occapution(item, r.Occupation);
                    }
                });
            }
            else if (Proto.Group.has_request_result(msg) && mine != null)
            {
                IntPtr result = Proto.Group.get_request_result(msg);
                int sn = Proto.Group.GroupRequestReulst.get_sn(result);
                Role applicant = mine.Applicants.Find(r => r.Sn == sn);
                bool accept = Proto.Group.GroupRequestReulst.get_result_flag(result);
                Console.WriteLine("GameServer: session {0}: guild {1}: request of {2}: {3}", session.NetId, mine.Name, applicant != null ? applicant.Name : sn.ToString(), accept ? "accepted" : "refused");
                if (applicant == null)
                    return;
                mine.Applicants.Remove(applicant);
                if (accept && GuildOf(applicant) == null)
                {
                    mine.Members.Add(applicant);
                    IntPtr sync = Proto.GroupSync.Create();
                    WriteMember(Proto.GroupSync.add_add_member(sync), applicant, 0);
                    session.Send(ProtoID.GroupSync, sync);
                    Proto.GroupSync.Free(sync);
                }
            }
        }

        void SendInfo(Session session, Guild guild)
        {
            Send(session, 2, m =>
            {
                IntPtr info = Proto.Group.get_group_info(m);
                Proto.GroupInfo.set_sn(info, guild.Sn);
                Proto.GroupInfo.set_name(info, guild.Name);
                Proto.GroupInfo.set_level(info, 1);
                Proto.GroupInfo.set_notice(info, guild.Notice);
                foreach (Role r in guild.Members)
                    WriteMember(Proto.GroupInfo.add_online_member(info), r, r == guild.Members[0] ? LEADER : 0);
            });
        }

        static void Send(Session session, int subid, Action<IntPtr> fill)
        {
            IntPtr msg = Proto.Group.Create();
            Proto.Group.set_subid(msg, subid);
            if (fill != null)
                fill(msg);
            session.Send(ProtoID.Group, msg);
            Proto.Group.Free(msg);
        }

        static void WriteMember(IntPtr member, Role role, int post)
        {
            GroupMember.set_sn(member, role.Sn);
            GroupMember.set_name(member, role.Name);
            GroupMember.set_level(member, role.Level);
            GroupMember.set_occupation(member, role.Occupation);
            GroupMember.set_type(member, post);
        }

        // 帮会成员 (Proto.GroupMember) 要写的字段; 游戏的绑定只读
        static class GroupMember
        {
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_name", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_name(IntPtr obj, [MarshalAs(UnmanagedType.LPWStr)] string str);
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_level", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_level(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_occupation", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_occupation(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_type", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_type(IntPtr obj, int val);
        }
    }
}
