// Stand-in for the game server: guilds (ProtoID.Group). The create conditions are the game config section groupConfig
// (data/gameconfig/groupConfig.json, sent at world entry: level, money, members of each guild level). The kept-online
// roles' guilds (online.txt, last column) are in the
// guild list. Creating checks level, an empty or taken name (GameMessage HAS_GROUP / GROUP_NAME_REPEAT / LEVEL_NOT_ENOUGH),
// then the role leads the new guild: SyncEvent group (sn, name, post), group_info (members), enter success; a kept role
// in no guild then applies to join it (requestsync_info). request_list lists the applicants; request_result accepts one
// (GroupSync add_member) or refuses it; both only for the leader and a vice leader (GROUP_NOT_PERMISSION).
// A guild task (Quest.txt TaskType 4, accepted and counted by QuestService) is, by a member,
// submitted once its kills are done (SubmitQuestResult otherwise), or completed at once (CompleteGroup, accepted or not) for
// the game config group_quest_config's CompleteAmount ingots (short: GameMessage 719); once a day. Either way its Quest.txt
// awards are paid (QuestService.GiveAwards). The guild activities
// (Activity.txt IsGroup rows) show by the guild's level and ActivityService's times.
// Joining a listed guild: its leader, a kept-online role, takes the role in while the guild has room (groupConfig's
// MemberNumber of its level; GROUP_NOPOS_NOJOIN), a role in a guild gets HAS_GROUP. Leaving (member_exit): a leader with
// members gets LEADER_CANNOT_REMOVE; the role's members see it go (GroupSync Exit), its guild turns -1 and it gets the
// list; the last one out dissolves the guild. The leader (or a vice leader) levels up the guild from its funds
// (groupConfig's LevelupMoney of its level; the top level GROUP_IS_MAX_LEVEL, short GROUP_QUEST_FAIL_MONEY), kicks a lower
// post; the leader appoints a post or hands on the lead (Leader), sets the notice (empty: INVALID_PARAMETER). Silver
// contributed (GroupContributionCount a day) goes to the funds and MoneyContributionRate/10000 of it to the member's
// contribution. The welfare, the guild level's Weal items, is taken once a day (GROUP_WEAl_FAILED; items the bag can't hold: IB_NOT_ENOUGH_BAGPOS). The territory tab and
// battle: TerritoryService.
// A guild activity of Activity.txt with InitOpen 0 is opened by the leader (or a vice leader: open_act; a member:
// GROUP_NOT_PERMISSION); the guild keeps it opened and its members get the flag (GroupSync flag_event, GroupInfo act_flag);
// before that its entry is refused (ActOpen: TerritoryService).
// The leader renames the guild with a guild rename card
// (C2SChangeGroupName; Item.txt IK3 33): a taken name is refused (GROUP_NAME_REPEAT), the card is used up.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    /// <summary>
    /// Keeps guilds in memory for each Server and answers the guild, guild-quest and rename
    /// messages through the three handlers the constructor registers. OnGroup looks for the create,
    /// list, applicant-list and applicant-result parts of a Proto.Group message in that order, and
    /// passes any other message to OnMember. OnMember acts on the first part it finds, sets a
    /// StrDef code, and reports refusals and a guild level-up through TeamService.Tell. The first
    /// entry of a guild's Members is its leader as PostOf reads it, and Enter, Leave and Sync push
    /// each change to the members that have a session. The static helpers reach the instance
    /// through the server-keyed weak table filled in the constructor, so for a server without a
    /// GuildService they return defaults: an empty list, an empty leader name and an open activity.
    /// Each outgoing message is created, filled, sent and freed within one call.
    /// </summary>
    class GuildService
    {
        const int LEADER = 3;                    // GroupMemberType.TYPE.Leader
        const int VICE_LEADER = 2;
        const int HAS_GROUP = 1000;              // StrDef
        const int GROUP_NAME_REPEAT = 1001;
        const int LEVEL_NOT_ENOUGH = 625;
        const int PROP_MONEY = 4;                // Proto.PropertyType
        const int IK3_GROUP_RENAME_CARD = 33;    // 客户端 ItemTipUI: IK3 为 33 的物品打开帮会改名卡界面

        internal class Guild
        {
            public int Sn;
            public string Name, Notice;
            public List<Role> Members = new List<Role>();
            public List<Role> Applicants = new List<Role>();
            public int Level = 1, Money;
            public Dictionary<Role, int> Posts = new Dictionary<Role, int>();          // 任命过的职位 (帮主是第一个成员)
            public Dictionary<Role, int> Contribution = new Dictionary<Role, int>();
            public HashSet<int> Opened = new HashSet<int>();                           // 帮主开启了的帮会活动
        }

        readonly Server server_;
        readonly List<Guild> guilds_ = new List<Guild>();
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Server, GuildService> of_ = new System.Runtime.CompilerServices.ConditionalWeakTable<Server, GuildService>();
        int createLevel_ = 1;
        int lastSn_ = 100;                                      // 帮会 sn (解散的不再用)
        internal static readonly HashSet<Role> Done = new HashSet<Role>();     // 今天交过帮会任务的角色 (QuestService 不再让接)
        readonly HashSet<Role> weal_ = new HashSet<Role>();     // 今天领过帮会福利的角色
        readonly Dictionary<Role, int> given_ = new Dictionary<Role, int>();   // 今天捐献的次数
        readonly HashSet<int> leaderOpens_ = new HashSet<int>();                // 帮主开启才有的帮会活动 (Activity.txt IsGroup 1, InitOpen 0)

        // 帮会 name 的帮主的名字 (领地战: TerritoryService)
        internal static string LeaderOf(Server server, string name)
        {
            Guild guild = Guilds(server).Find(g => g.Name == name);
            return guild != null ? guild.Members[0].Name : "";
        }

        // 帮会活动 act 对 role 开着: 不用帮主开启的, 或 role 的帮会开启了 (领地战的进入: TerritoryService)
        internal static bool ActOpen(Server server, Role role, int act)
        {
            GuildService g;
            if (!of_.TryGetValue(server, out g) || !g.leaderOpens_.Contains(act))
                return true;
            Guild guild = g.GuildOf(role);
            return guild != null && guild.Opened.Contains(act);
        }

        public GuildService(Server server)
        {
            of_.Add(server, this);
            server_ = server;
            server.Register(ProtoID.Group, OnGroup);
            server.Register(ProtoID.C2SQuest, OnQuestSubmit);
            server.Register(ProtoID.C2SChangeGroupName, OnChangeName);
            string config = Server.FindDataFile("gameconfig/groupConfig.json");
            if (config != null)
                createLevel_ = JsonDocument.Parse(File.ReadAllText(config)).RootElement.GetProperty("Level").GetInt32();
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
                if (row["IsGroup"] == "1" && row["InitOpen"] == "0")
                    leaderOpens_.Add(int.Parse(row["ID"]));
            string path = Path.Combine(AppContext.BaseDirectory, "online.txt");
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] cols = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                Role leader = cols.Length > 5 ? server.Online.Find(r => r.Name == cols[1]) : null;
                if (leader == null)
                    continue;
                guilds_.Add(new Guild { Sn = ++lastSn_, Name = cols[5], Notice = cols[5], Members = { leader } });
                leader.Group = cols[5];         // 排行榜 (RankService) 上也是这个帮会
            }
        }

        // 替身服务器的帮会 (帮会排行: RankService)
        internal static List<Guild> Guilds(Server server)
        {
            GuildService g;
            return of_.TryGetValue(server, out g) ? g.guilds_ : new List<Guild>();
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
            int error = GuildOf(session.Role) == null ? (int)SubmitQuestResult.HasGroup
                      : Done.Contains(session.Role) ? (int)SubmitQuestResult.CanNotNow
                      : !session.Role.Quests.TryGetValue(questId, out cond) ? (int)SubmitQuestResult.QuestNotAccept
                      : cond[1] < cond[0] ? (int)SubmitQuestResult.QuestNotComplete : 0;
            if (action == (int)Proto.C2SQuest.Action.CompleteGroup)
            {
                // 立即完成: 接没接都行, 花 group_quest_config 的 CompleteAmount 元宝; 元宝不够 GameMessage, 不在帮会或已完成则不理
                int cost = DailyAwardService.Config("group_quest_config").GetProperty("CompleteAmount").GetInt32();
                if (GuildOf(session.Role) == null || Done.Contains(session.Role))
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
                session.Role.QuestsDone[questId] = DateTime.Today;
                Done.Add(session.Role);
            }
            IntPtr answer = Proto.C2SQuest.Create();
            Proto.C2SQuest.set_action(answer, (int)Proto.C2SQuest.Action.Submit);
            Proto.C2SQuest.set_error(answer, error);
            Proto.C2SQuest.set_quest_id(answer, questId);
            Proto.C2SQuest.set_npc_sn(answer, Proto.C2SQuest.get_npc_sn(msg));
            session.Send(ProtoID.C2SQuest, answer);
            Proto.C2SQuest.Free(answer);
            Console.WriteLine("GameServer: session {0}: submit quest {1}: error {2}", session.NetId, questId, error);
            if (error == 0)
                QuestService.GiveAwards(session, questId);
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
                mine = new Guild { Sn = ++lastSn_, Name = name, Notice = Proto.Group.CreateGroupMsg.get_notice(create), Members = { me } };
                guilds_.Add(mine);
                me.Group = name;
                Appear(session, mine.Sn, name, LEADER);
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
                SendList(session);
            else if ((Proto.Group.has_request_list(msg) || Proto.Group.has_request_result(msg)) && mine != null && PostOf(mine, me) < VICE_LEADER)
                TeamService.Tell(session, "applicants of guild " + mine.Name + " to " + me.Name + " refused", StrDef.GROUP_NOT_PERMISSION, null);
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
                    Enter(mine, applicant);
            }
            else
                OnMember(session, msg, me, mine);
        }

        // 加入、退出、升级、福利、公告、捐献、踢人、任命
        void OnMember(Session session, IntPtr msg, Role me, Guild mine)
        {
            int code = 0;
            string what;
            if (Proto.Group.has_join(msg))
            {
                // 帮主是一直在线的角色: 有空位就收下
                int sn = Proto.Group.Join.get_group_sn(Proto.Group.get_join(msg));
                Guild guild = guilds_.Find(g => g.Sn == sn);
                what = "join guild " + (guild != null ? guild.Name : sn.ToString());
                code = mine != null ? HAS_GROUP : guild == null ? StrDef.GROUP_NOT_EXISTS
                     : guild.Members.Count >= Effect(guild.Level).Value.GetProperty("MemberNumber").GetInt32() ? StrDef.GROUP_NOPOS_NOJOIN : 0;
                if (code == 0)
                {
                    Console.WriteLine("GameServer: session {0}: {1}: accepted by {2}", session.NetId, what, guild.Members[0].Name);
                    Enter(guild, me);
                    return;
                }
            }
            else if (mine == null)
                return;
            else if (Proto.Group.has_member_exit(msg))
            {
                what = "leave guild " + mine.Name;
                code = me == mine.Members[0] && mine.Members.Count > 1 ? StrDef.LEADER_CANNOT_REMOVE : 0;
                if (code == 0)
                {
                    Console.WriteLine("GameServer: session {0}: {1}", session.NetId, what);
                    Leave(mine, me, Proto.GroupSync.MemberEventType.Exit);
                    SendList(session);
                    return;
                }
            }
            else if (Proto.Group.has_levelup(msg))
            {
                int cost = Effect(mine.Level).Value.GetProperty("LevelupMoney").GetInt32();
                what = "level up guild " + mine.Name + " (" + mine.Money + " funds, " + cost + " needed)";
                code = PostOf(mine, me) < VICE_LEADER ? StrDef.GROUP_NOT_PERMISSION : Effect(mine.Level + 1) == null ? StrDef.GROUP_IS_MAX_LEVEL
                     : mine.Money < cost ? StrDef.GROUP_QUEST_FAIL_MONEY : StrDef.GROUP_LEVELUP_SUCCESS;
                if (code == StrDef.GROUP_LEVELUP_SUCCESS)
                {
                    mine.Level++;
                    mine.Money -= cost;
                    Sync(mine, null, s =>
                    {
                        Proto.GroupSync.set_group_level(s, mine.Level);
                        Proto.GroupSync.set_group_money(s, mine.Money);
                    });
                    what += ": level " + mine.Level;
                }
            }
            else if (Proto.Group.has_group_weal(msg))
            {
                what = "guild welfare of level " + mine.Level;
                List<int[]> weal = new List<int[]>();
                foreach (JsonElement item in Effect(mine.Level).Value.GetProperty("Weal").EnumerateArray())
                    weal.Add(new[] { item.GetProperty("id").GetInt32(), item.GetProperty("count").GetInt32() });
                code = weal_.Contains(me) ? StrDef.GROUP_WEAl_FAILED : !ItemService.HasRoom(me, weal) ? StrDef.IB_NOT_ENOUGH_BAGPOS : 0;     // 背包放不下: 今天还能领
                if (code == 0)
                {
                    weal_.Add(me);
                    foreach (int[] item in weal)
                        ItemService.GiveItem(session, item[0], item[1]);
                    Send(session, 17, m => Proto.Group.GroupWeal.set_is_weal(Proto.Group.get_group_weal(m), false));
                    Console.WriteLine("GameServer: session {0}: {1} taken", session.NetId, what);
                    return;
                }
            }
            else if (Proto.Group.has_set_group_notice(msg))
            {
                string notice = Proto.Group.SetNotice.get_notice(Proto.Group.get_set_group_notice(msg)).Trim();
                what = "guild notice \"" + notice + "\"";
                code = me != mine.Members[0] ? StrDef.GROUP_NOT_PERMISSION : notice.Length == 0 ? StrDef.INVALID_PARAMETER : 0;
                if (code == 0)
                {
                    mine.Notice = notice;
                    Sync(mine, null, s => Proto.GroupSync.set_group_notice(s, notice));
                    Console.WriteLine("GameServer: session {0}: {1} set", session.NetId, what);
                    return;
                }
            }
            else if (Proto.Group.has_contribution_value(msg))
            {
                // 捐铜钱: 进帮会资金, 按万分比记成员的贡献
                JsonElement config = DailyAwardService.Config("groupConfig");
                int money = Proto.Group.GroupContribution.get_money(Proto.Group.get_contribution_value(msg)), count;
                given_.TryGetValue(me, out count);
                what = "contribute " + money + " silver";
                code = money <= 0 ? StrDef.GROUP_CONTRIBUTIOBN_ZERO : money > me.Money ? StrDef.NOT_ENOUGH_MONEY
                     : count >= config.GetProperty("GroupContributionCount").GetInt32() ? StrDef.GROUP_CONTRIBUTION_COUNT_ZERO : 0;
                if (code == 0)
                {
                    me.Money -= money;
                    ItemService.SendProps(session, PROP_MONEY, me.Money);
                    given_[me] = ++count;
                    mine.Money += money;
                    int given;
                    mine.Contribution.TryGetValue(me, out given);
                    mine.Contribution[me] = given += money * config.GetProperty("MoneyContributionRate").GetInt32() / 10000;
                    Sync(mine, null, s =>
                    {
                        Proto.GroupSync.set_group_money(s, mine.Money);
                        IntPtr e = Event(s, Proto.GroupSync.MemberEventType.UpdateInfo, me);
                        Proto.GroupSync.MemberEvent.set_member_contribution(e, given);
                        Proto.GroupSync.MemberEvent.set_member_contribution_total(e, given);
                    });
                    Send(session, 15, m => Proto.Group.GroupContribution.set_count(Proto.Group.get_contribution_value(m), config.GetProperty("GroupContributionCount").GetInt32() - count));
                    Console.WriteLine("GameServer: session {0}: {1}: guild funds {2}, contribution {3}", session.NetId, what, mine.Money, given);
                    return;
                }
            }
            else if (Proto.Group.has_kick_member(msg))
            {
                int sn = Proto.SN.get_sn(Proto.Group.get_kick_member(msg));
                Role other = mine.Members.Find(r => r.Sn == sn);
                what = "kick " + (other != null ? other.Name : sn.ToString());
                code = other == null || other == me ? StrDef.KICK_MEMBER_FAIL : PostOf(mine, me) < VICE_LEADER || PostOf(mine, other) >= PostOf(mine, me) ? StrDef.GROUP_NOT_PERMISSION : 0;
                if (code == 0)
                {
                    Console.WriteLine("GameServer: session {0}: guild {1}: {2}", session.NetId, mine.Name, what);
                    Leave(mine, other, Proto.GroupSync.MemberEventType.Kicked);
                    return;
                }
            }
            else if (Proto.Group.has_set_member_type(msg))
            {
                // 任命: 帮主才能; 任命为帮主就是禅让, 原帮主成为成员
                IntPtr set = Proto.Group.get_set_member_type(msg);
                int sn = Proto.Group.SetType.get_player_sn(set), post = Proto.Group.SetType.get_type(set);
                Role other = mine.Members.Find(r => r.Sn == sn);
                what = "appoint " + (other != null ? other.Name : sn.ToString()) + " post " + post;
                code = me != mine.Members[0] ? StrDef.GROUP_NOT_PERMISSION : other == null || other == me ? StrDef.INVALID_PARAMETER : 0;
                if (code == 0)
                {
                    List<Role> changed = new List<Role> { other };
                    if (post == LEADER)
                    {
                        mine.Members.Remove(other);
                        mine.Members.Insert(0, other);
                        mine.Posts.Remove(other);
                        changed.Add(me);
                    }
                    else
                        mine.Posts[other] = post;
                    foreach (Role r in changed)
                    {
                        Sync(mine, null, s => Proto.GroupSync.MemberEvent.set_member_type(Event(s, Proto.GroupSync.MemberEventType.UpdateInfo, r), PostOf(mine, r)));
                        Session their = OnlineRoles.SessionOf(server_, r);
                        if (their != null)
                            Appear(their, mine.Sn, mine.Name, PostOf(mine, r));
                    }
                    Console.WriteLine("GameServer: session {0}: guild {1}: {2}", session.NetId, mine.Name, what);
                    return;
                }
            }
            else if (Proto.Group.has_open_act(msg))
            {
                // 开启帮会活动: 帮主开启才有、帮会还没开的; 成员们收到标记
                int act = Proto.Index.get_index(Proto.Group.get_open_act(msg));
                what = "open guild activity " + act + " of guild " + mine.Name;
                code = PostOf(mine, me) < VICE_LEADER ? StrDef.GROUP_NOT_PERMISSION : !leaderOpens_.Contains(act) || mine.Opened.Contains(act) ? StrDef.INVALID_PARAMETER : 0;
                if (code == 0)
                {
                    mine.Opened.Add(act);
                    Sync(mine, null, s =>
                    {
                        IntPtr e = Proto.GroupSync.add_flag_event(s);
                        Proto.GroupSync.ActFlagEvent.set_act_id(e, act);
                        Proto.GroupSync.ActFlagEvent.set_flag(e, true);
                    });
                    Send(session, 19, m => Proto.Index.set_index(Proto.Group.get_open_act(m), act));
                    Console.WriteLine("GameServer: session {0}: {1}: opened by {2}", session.NetId, what, me.Name);
                    return;
                }
            }
            else
                return;
            TeamService.Tell(session, what + (code == StrDef.GROUP_LEVELUP_SUCCESS ? "" : " refused"), code, null);
        }

        // role 进了帮会: 其他成员收到新成员, 他自己收到帮会 (SyncEvent group、帮会信息、进入成功)
        void Enter(Guild guild, Role role)
        {
            guild.Members.Add(role);
            role.Group = guild.Name;
            Sync(guild, role, s => WriteMember(Proto.GroupSync.add_add_member(s), role, guild));
            Session session = OnlineRoles.SessionOf(server_, role);
            if (session == null)
                return;
            Appear(session, guild.Sn, guild.Name, 0);
            SendInfo(session, guild);
            Send(session, 12, null);
        }

        // role 离开帮会 (退出或被踢): 成员们 (连他自己) 收到这件事, 他的帮会成为 -1; 没人了帮会解散
        void Leave(Guild guild, Role role, Proto.GroupSync.MemberEventType type)
        {
            Sync(guild, null, s => Event(s, type, role));
            guild.Members.Remove(role);
            guild.Posts.Remove(role);
            role.Group = "";
            if (guild.Members.Count == 0)
                guilds_.Remove(guild);
            Session session = OnlineRoles.SessionOf(server_, role);
            if (session != null)
                Appear(session, -1, "", 0);
        }

        // 帮会的变化 (GroupSync) 发给进了世界的成员 (except 除外)
        void Sync(Guild guild, Role except, Action<IntPtr> fill)
        {
            foreach (Role r in guild.Members)
            {
                Session session = OnlineRoles.SessionOf(server_, r);
                if (session == null || r == except)
                    continue;
                IntPtr sync = Proto.GroupSync.Create();
                fill(sync);
                session.Send(ProtoID.GroupSync, sync);
                Proto.GroupSync.Free(sync);
            }
        }

        static IntPtr Event(IntPtr sync, Proto.GroupSync.MemberEventType type, Role role)
        {
            IntPtr e = Proto.GroupSync.add_member_event(sync);
            Proto.GroupSync.MemberEvent.set_event_type(e, type);
            Proto.GroupSync.MemberEvent.set_member_sn(e, role.Sn);
            return e;
        }

        // 角色头上的帮会 (SyncEvent group): 帮会 sn (-1 没有)、名字、职位
        static void Appear(Session session, int sn, string name, int post)
        {
            IntPtr sync = Proto.SyncEvent.Create();
            Proto.SyncEvent.set_sn(sync, session.Role.Sn);
            IntPtr appear = Proto.SyncEvent.get_group(sync);
            Proto.GroupAppear.set_group_sn(appear, sn);
            Proto.GroupAppear.set_group_name(appear, name);
            Proto.GroupAppear.set_group_position(appear, post);
            session.Send(ProtoID.SyncEvent, sync);
            Proto.SyncEvent.Free(sync);
        }

        static int PostOf(Guild guild, Role role)
        {
            int post;
            return role == guild.Members[0] ? LEADER : guild.Posts.TryGetValue(role, out post) ? post : 0;
        }

        // groupConfig 里帮会等级 level 的一行 (人数上限、升级资金、福利), 没有这一级为 null
        static JsonElement? Effect(int level)
        {
            foreach (JsonElement e in DailyAwardService.Config("groupConfig").GetProperty("effect").EnumerateArray())
            {
                if (e.GetProperty("GroupLevel").GetInt32() == level)
                    return e;
            }
            return null;
        }

        void SendList(Session session)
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
                    Proto.GroupToJoin.set_level(item, g.Level);
                    Proto.GroupToJoin.set_leader(item, g.Members[0].Name);
                    Proto.GroupToJoin.set_member_count(item, g.Members.Count);
                }
            });
            Console.WriteLine("GameServer: session {0}: guild list: {1}", session.NetId, string.Join(", ", guilds_.ConvertAll(g => g.Name + " " + g.Members.Count)));
        }

        // 帮会改名卡 (C2SChangeGroupName: 新名字, 背包里 Item.txt IK3 33 的卡的格子): 帮主才能改; 空的或别的帮会的名字
        // GROUP_NAME_REPEAT, 那一格没有卡 ITEM_NOTENOUGH; 改了用掉卡, 帮会的新名字同建帮会时一样发给帮主
        void OnChangeName(Session session, IntPtr msg)
        {
            Guild mine = session.Role == null ? null : GuildOf(session.Role);
            if (mine == null || mine.Members[0] != session.Role)
                return;
            string name = Proto.C2SChangeGroupName.get_new_name(msg).Trim();
            int index = Proto.C2SChangeGroupName.get_item_index(msg);
            int[] card = session.Role.Bag.Find(i => i[0] == index && ItemService.Items[i[1]]["IK3"] == IK3_GROUP_RENAME_CARD.ToString());
            int code = name.Length == 0 || guilds_.Exists(g => g.Name == name) ? GROUP_NAME_REPEAT : card == null ? StrDef.ITEM_NOTENOUGH : 0;
            if (code != 0)
            {
                TeamService.Tell(session, "rename guild " + mine.Name + " to " + name + " refused", code, null);
                return;
            }
            Console.WriteLine("GameServer: session {0}: guild {1} renamed to {2}", session.NetId, mine.Name, name);
            ItemService.Take(session, card, 1);
            mine.Name = name;
            mine.Members.ForEach(r => r.Group = name);
            Appear(session, mine.Sn, name, LEADER);
        }

        void SendInfo(Session session, Guild guild)
        {
            Send(session, 2, m =>
            {
                IntPtr info = Proto.Group.get_group_info(m);
                Proto.GroupInfo.set_sn(info, guild.Sn);
                Proto.GroupInfo.set_name(info, guild.Name);
                Proto.GroupInfo.set_notice(info, guild.Notice);
                Proto.GroupInfo.set_level(info, guild.Level);
                Proto.GroupInfo.set_money(info, guild.Money);
                foreach (Role r in guild.Members)
                    WriteMember(Proto.GroupInfo.add_online_member(info), r, guild);
                int[] flags = new int[3];                       // 帮会活动标记 (客户端 BitMask(75): 第 id 位)
                foreach (int act in guild.Opened)
                    flags[(act - 1) / 32] |= 1 << ((act - 1) % 32);
                foreach (int word in flags)
                    Proto.IntArray.add_value(Proto.GroupInfo.get_act_flag(info), word);
            });
            Send(session, 17, m => Proto.Group.GroupWeal.set_is_weal(Proto.Group.get_group_weal(m), !weal_.Contains(session.Role)));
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

        static void WriteMember(IntPtr member, Role role, Guild guild)
        {
            int given;
            guild.Contribution.TryGetValue(role, out given);
            GroupMember.set_sn(member, role.Sn);
            GroupMember.set_name(member, role.Name);
            GroupMember.set_level(member, role.Level);
            GroupMember.set_occupation(member, role.Occupation);
            GroupMember.set_type(member, PostOf(guild, role));
            GroupMember.set_fight_value(member, role.Fight);
            GroupMember.set_contribution(member, given);
            GroupMember.set_contribution_total(member, given);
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
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_fight_value", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_fight_value(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_contribution", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_contribution(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_GroupMember_set_contribution_total", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_contribution_total(IntPtr obj, int val);
        }
    }
}
