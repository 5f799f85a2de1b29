// Stand-in for the game server: the quest requests (ProtoID.C2SQuest). Accepting a quest of data/res/resource/Quest.txt
// stores it with its kill condition (column KillMonster: <list><item role_ref=".." count=".." /></list>) and answers
// Accept with the quest data (condition KillMonster {require, already, role refids...}, as QuestCompleteCondition reads it);
// a monster of that kind (Role.txt) then enters near the player as an enemy. Each monster of that kind the player's attacks
// strike down (FightService) counts: MonsterKilled {quest id, role refid} (and the next one enters while the condition wants
// more). Accept follows the row's MinPlayerLevel and its NPC (the guard: StartNpcTypeId); Submit of a quest killed out at
// the guard (EndNpcTypeId) takes it off and gives its AwardExp (levels by Role.txt), AwardMoney and AwardItem; a quest not
// complete is refused (SubmitQuestResult). Cancel drops a held quest. Guild quests (TaskType 4) are accepted by a guild member in
// the guild window (npc -1) and handed in at GuildService. A handed-in quest is refused at a second accept (AlreadyCompleted):
// a main or side quest for good, a daily (TaskType 1) or guild quest that day. The world entry sends the held quests with
// their kill counts and the handed-in quests that still count (QuestData). A quest with a place to go to
// (column GotoArea: <list><item map_ref X Y radius /></list>) has the condition Goto {map, x, z, radius, status}; the
// client's CheckGoto completes it (GotoCompleted) when the role's move on that map ends within the radius.
using System;
using System.Collections.Generic;
using System.Xml;

namespace GameServer
{
    class QuestService
    {
        const int COND_KILL_MONSTER = 0;         // QuestCompleteConditionType.KillMonster
        const int COND_GOTO = 2;                 // QuestCompleteConditionType.Goto
        const int MONSTER_SN = 800000;           // 任务怪的 sn: MONSTER_SN + 任务id * 100 + 角色sn % 100
        const int MONSTER_CAMP = 3;              // 任务怪的阵营: 不是玩家的阵营, 主角能打
        const int TASK_DAILY = 1;                // Quest.txt TaskType: 日常 (一天交一次)
        const int TASK_GROUP = 4;                // Quest.txt TaskType: 帮会任务 (帮会窗口接交, 不找 NPC; 交付归 GuildService)

        static readonly Dictionary<int, int[]> kills_ = new Dictionary<int, int[]>();          // 任务id -> {需要数, 怪物refid...}
        static readonly Dictionary<int, int[]> gotos_ = new Dictionary<int, int[]>();          // 任务id -> {地图, X, Z, 半径} (Quest.txt GotoArea)
        static readonly Dictionary<int, string[]> roles_ = new Dictionary<int, string[]>();    // Role.txt: refid -> {名字, 等级}
        static readonly Dictionary<int, Dictionary<string, string>> rows_ = new Dictionary<int, Dictionary<string, string>>();   // Quest.txt 的行

        public QuestService(Server server)
        {
            server.Register(ProtoID.C2SQuest, OnQuest);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Quest.txt"))
            {
                int id;
                if (!int.TryParse(row["ID"], out id))
                    continue;
                List<int> kill = new List<int> { 0 };
                string xml;
                if (row.TryGetValue("KillMonster", out xml) && xml.Length > 0)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);
                    foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                    {
                        kill.Add(int.Parse(item.GetAttribute("role_ref")));
                        kill[0] = Math.Max(kill[0], int.Parse(item.GetAttribute("count")));
                    }
                }
                if (row.TryGetValue("GotoArea", out xml) && xml.Length > 0)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);
                    XmlElement area = (XmlElement)doc.DocumentElement.SelectSingleNode("item");
                    gotos_[id] = new[] { int.Parse(area.GetAttribute("map_ref")), int.Parse(area.GetAttribute("X")), int.Parse(area.GetAttribute("Y")), int.Parse(area.GetAttribute("radius")) };
                    kill[0] = 1;                 // 走到那里算完成 (条件 {1, 0}, CheckGoto 置 1)
                }
                kills_[id] = kill.ToArray();
                rows_[id] = row;
            }
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Role.txt"))
                roles_[int.Parse(row["ID"])] = new[] { row["Name"], row["level"] };
        }

        void OnQuest(Session session, IntPtr msg)
        {
            if (session.Role != null && Proto.C2SQuest.get_action(msg) == (int)Proto.C2SQuest.Action.Cancel)
            {
                OnCancel(session, Proto.C2SQuest.get_quest_id(msg));
                return;
            }
            if (session.Role != null && Proto.C2SQuest.get_action(msg) == (int)Proto.C2SQuest.Action.CheckGoto)
            {
                OnCheckGoto(session, Proto.C2SQuest.get_param1(msg));
                return;
            }
            if (session.Role != null && Proto.C2SQuest.get_action(msg) == (int)Proto.C2SQuest.Action.Submit)
            {
                if (!IsGuildQuest(Proto.C2SQuest.get_quest_id(msg)))
                    OnSubmit(session, Proto.C2SQuest.get_quest_id(msg), Proto.C2SQuest.get_npc_sn(msg));
                return;
            }
            if (session.Role == null || Proto.C2SQuest.get_action(msg) != (int)Proto.C2SQuest.Action.Accept)
            {
                Console.WriteLine("GameServer: session {0}: quest request without an answer here", session.NetId);
                return;
            }
            int questId = Proto.C2SQuest.get_quest_id(msg);
            int[] kill;
            int error = 0;
            if (!kills_.TryGetValue(questId, out kill))
                error = (int)AcceptQuestResult.QuestNotExists;
            else if (session.Role.Quests.ContainsKey(questId))
                error = (int)AcceptQuestResult.AlreadyAccepted;
            else if (session.Role.Level < Col(questId, "MinPlayerLevel"))
                error = (int)AcceptQuestResult.PlayerLevelTooLow;
            else if (IsGuildQuest(questId) && session.Role.Group.Length == 0)
                error = (int)AcceptQuestResult.GroupNo;                 // 帮会任务: 帮会成员才能接
            else if (Done(session.Role, questId) || IsGuildQuest(questId) && GuildService.Done.Contains(session.Role))
                error = (int)AcceptQuestResult.AlreadyCompleted;        // 主线、支线交过了; 日常、帮会任务今天交过了
            else if (Proto.C2SQuest.get_npc_sn(msg) != (IsGuildQuest(questId) ? -1 : LoginService.GuardSn(session.Role)))
                error = (int)AcceptQuestResult.NpcIsNotStartNpc;       // 接任务的 NPC (StartNpcTypeId) 只有守城兵; 帮会任务在帮会窗口接 (npc -1)
            else
            {
                // 条件数据: {需要数, 已击杀数, 怪物refid...}
                int[] cond = new int[kill.Length + 1];
                cond[0] = kill[0];
                Array.Copy(kill, 1, cond, 2, kill.Length - 1);
                session.Role.Quests[questId] = cond;
            }

            IntPtr answer = Proto.C2SQuest.Create();
            Proto.C2SQuest.set_action(answer, (int)Proto.C2SQuest.Action.Accept);
            Proto.C2SQuest.set_error(answer, error);
            Proto.C2SQuest.set_quest_id(answer, questId);
            Proto.C2SQuest.set_npc_sn(answer, Proto.C2SQuest.get_npc_sn(msg));
            Proto.C2SQuest.set_param1(answer, session.Role.Quests.Count - 1);
            if (error == 0)
                FillQuest(Proto.C2SQuest.get_pcq(answer), questId, session.Role.Quests[questId]);
            session.Send(ProtoID.C2SQuest, answer);
            Proto.C2SQuest.Free(answer);
            Console.WriteLine("GameServer: session {0}: accept quest {1} from npc {2}: error {3}", session.NetId, questId, Proto.C2SQuest.get_npc_sn(msg), error);
            if (error == 0)
                MonsterEnters(session, questId);
        }

        static int Col(int questId, string col)
        {
            string v;
            return rows_[questId].TryGetValue(col, out v) && v.Length > 0 ? int.Parse(v) : 0;
        }

        internal static bool IsGuildQuest(int questId)
        {
            return rows_.ContainsKey(questId) && Col(questId, "TaskType") == TASK_GROUP;
        }

        // 交任务: 接了、杀够了、在交任务的 NPC (EndNpcTypeId: 守城兵) 那里才交; 交了拿掉它, 给奖励, 回 Submit
        static void OnSubmit(Session session, int questId, int npc)
        {
            int[] cond;
            int error = !rows_.ContainsKey(questId) ? (int)SubmitQuestResult.QuestNotExists
                      : !session.Role.Quests.TryGetValue(questId, out cond) ? (int)SubmitQuestResult.QuestNotAccept
                      : cond[1] < cond[0] ? (int)SubmitQuestResult.QuestNotComplete
                      : npc != LoginService.GuardSn(session.Role) ? (int)SubmitQuestResult.NpcIsNotEndNpc : 0;
            if (error == 0)
            {
                session.Role.Quests.Remove(questId);
                session.Role.QuestsDone[questId] = DateTime.Today;
            }
            IntPtr answer = Proto.C2SQuest.Create();
            Proto.C2SQuest.set_action(answer, (int)Proto.C2SQuest.Action.Submit);
            Proto.C2SQuest.set_error(answer, error);
            Proto.C2SQuest.set_quest_id(answer, questId);
            Proto.C2SQuest.set_npc_sn(answer, npc);
            session.Send(ProtoID.C2SQuest, answer);
            Proto.C2SQuest.Free(answer);
            Console.WriteLine("GameServer: session {0}: submit quest {1}: error {2}", session.NetId, questId, error);
            if (error == 0)
            {
                GiveAwards(session, questId);
                GuideService.OnQuestHandedIn(session, questId);
            }
        }

        // 交过的任务还算数: 主线、支线一直算, 日常、帮会任务只算交的那天
        static bool Done(Role role, int questId)
        {
            DateTime day;
            int type = Col(questId, "TaskType");
            return role.QuestsDone.TryGetValue(questId, out day) && (day == DateTime.Today || type != TASK_DAILY && type != TASK_GROUP);
        }

        // 进入世界 (DBPlayer quest): 已接的任务和它们的击杀数, 还算数的交过的任务 (客户端的完成次数)
        internal static void WritePlayer(Role role, IntPtr data)
        {
            foreach (KeyValuePair<int, int[]> quest in role.Quests)
                FillQuest(Proto.QuestData.add_quest(data), quest.Key, quest.Value);
            foreach (int questId in role.QuestsDone.Keys)
            {
                if (!Done(role, questId))
                    continue;
                ServerProto.QuestData.add_complete_questid(data, questId);
                ServerProto.QuestData.add_quest_repeat_count(data, 1);
            }
        }

        // 任务奖励 (Quest.txt AwardExp, AwardMoney, AwardItem): 经验 (够了升级), 银两, 物品进背包; 帮会任务也是 (GuildService)
        internal static void GiveAwards(Session session, int questId)
        {
            Role role = session.Role;
            ItemService.AddExpMoney(session, Col(questId, "AwardExp"), Col(questId, "AwardMoney"));
            Console.WriteLine("GameServer: session {0}: quest {1} awards: exp +{2}, silver +{3}: level {4}, exp {5}, silver {6}", session.NetId, questId,
                Col(questId, "AwardExp"), Col(questId, "AwardMoney"), role.Level, role.Exp, role.Money);
            string xml;
            if (!rows_[questId].TryGetValue("AwardItem", out xml) || xml.Length == 0)
                return;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                ItemService.GiveItem(session, int.Parse(item.GetAttribute("item_ref")), int.Parse(item.GetAttribute("count")));
        }

        // 放弃任务: 已接的任务删掉 (它的怪离开), 回 Cancel
        static void OnCancel(Session session, int questId)
        {
            int[] cond;
            int error = (int)CancelQuestResult.Ok;
            if (!kills_.ContainsKey(questId))
                error = (int)CancelQuestResult.QuestNotExists;
            else if (!session.Role.Quests.TryGetValue(questId, out cond))
                error = (int)CancelQuestResult.QuestNotAccept;
            else
            {
                session.Role.Quests.Remove(questId);
                if (cond[1] < cond[0])
                    MonsterLeaves(session, questId);
            }
            IntPtr answer = Proto.C2SQuest.Create();
            Proto.C2SQuest.set_action(answer, (int)Proto.C2SQuest.Action.Cancel);
            Proto.C2SQuest.set_error(answer, error);
            Proto.C2SQuest.set_quest_id(answer, questId);
            session.Send(ProtoID.C2SQuest, answer);
            Proto.C2SQuest.Free(answer);
            Console.WriteLine("GameServer: session {0}: cancel quest {1}: error {2}", session.NetId, questId, error);
        }

        // 到达任务地点: 客户端走进 Goto 条件的半径时发 CheckGoto (param1: 它的任务序号); 角色在那张地图、这次移动停在那个半径里
        // (客户端只在起步和停下时报位置: 看移动的目的地) 的已接地点任务完成, 回 GotoCompleted
        static void OnCheckGoto(Session session, int index)
        {
            Role role = session.Role;
            foreach (KeyValuePair<int, int[]> quest in role.Quests)
            {
                int[] area;
                if (!gotos_.TryGetValue(quest.Key, out area) || quest.Value[1] >= quest.Value[0])
                    continue;
                float[] dest;
                if (!MoveService.Dests.TryGetValue(role, out dest))
                    dest = new[] { role.X, role.Y };
                float dx = dest[0] - area[1], dz = dest[1] - area[2];
                bool there = role.Map == area[0] && dx * dx + dz * dz <= area[3] * area[3];
                Console.WriteLine("GameServer: session {0}: check goto (quest index {1}): role {2} on map {3} walks to ({4:0.0}, {5:0.0}), quest {6} wants map {7} ({8}, {9}) within {10}: {11}",
                    session.NetId, index, role.Sn, role.Map, dest[0], dest[1], quest.Key, area[0], area[1], area[2], area[3], there ? "reached" : "not there");
                if (!there)
                    continue;
                quest.Value[1] = 1;
                IntPtr answer = Proto.C2SQuest.Create();
                Proto.C2SQuest.set_action(answer, (int)Proto.C2SQuest.Action.GotoCompleted);
                Proto.C2SQuest.set_quest_id(answer, quest.Key);
                session.Send(ProtoID.C2SQuest, answer);
                Proto.C2SQuest.Free(answer);
            }
        }

        static void MonsterLeaves(Session session, int questId)
        {
            if (gotos_.ContainsKey(questId))
                return;
            IntPtr sync = Proto.Sync.Create();
            Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_LEAVE);
            Proto.Sync.Leave.set_sn(Proto.Sync.get_leave(sync), MonsterSn(session, questId));
            session.Send(ProtoID.Sync, sync);
            Proto.Sync.Free(sync);
            FightService.Remove(session, MonsterSn(session, questId));
        }

        // 任务要杀的怪出现在主角身边
        static void MonsterEnters(Session session, int questId)
        {
            int[] cond = session.Role.Quests[questId];
            if (cond[1] >= cond[0] || gotos_.ContainsKey(questId))
                return;
            int refid = cond[2];
            string[] role;
            roles_.TryGetValue(refid, out role);
            IntPtr sync = Proto.Sync.Create();
            Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_ENTERROLE);
            IntPtr appear = Proto.Sync.get_enter_role(sync);
            ServerProto.RoleAppear.set_type(appear, 1);
            ServerProto.RoleAppear.set_refid(appear, refid);
            ServerProto.RoleAppear.set_sn(appear, MonsterSn(session, questId));
            ServerProto.RoleAppear.set_name(appear, role != null ? role[0] : string.Empty);
            ServerProto.RoleAppear.set_apprid(appear, refid);
            ServerProto.RoleAppear.set_camp(appear, MONSTER_CAMP);
            ServerProto.RoleAppear.set_level(appear, role != null ? int.Parse(role[1]) : 1);
            ServerProto.RoleAppear.set_maxhp(appear, FightService.MaxHp(refid));
            ServerProto.RoleAppear.set_hp(appear, FightService.MaxHp(refid));
            ServerProto.RoleAppear.set_speed(appear, 3f);
            ServerProto.RoleAppear.set_x(appear, session.Role.X - 2f);
            ServerProto.RoleAppear.set_y(appear, session.Role.Y + 2f);
            session.Send(ProtoID.Sync, sync);
            Proto.Sync.Free(sync);
            FightService.Add(session, MonsterSn(session, questId), refid, session.Role.X - 2f, session.Role.Y + 2f, null);
            Console.WriteLine("GameServer: session {0}: quest {1}: monster {2} ({3}) enters near role {4}", session.NetId, questId, MonsterSn(session, questId), refid, session.Role.Sn);
        }

        // 角色换地图 (DungeonService): 任务怪离开旧地图, 新地图载入后再出现在主角身边
        public static void OnMapChange(Session session, bool loaded)
        {
            foreach (KeyValuePair<int, int[]> quest in session.Role.Quests)
                if (loaded)
                    MonsterEnters(session, quest.Key);
                else if (quest.Value[1] < quest.Value[0])
                    MonsterLeaves(session, quest.Key);
        }

        static int MonsterSn(Session session, int questId)
        {
            return MONSTER_SN + questId * 100 + session.Role.Sn % 100;
        }

        // 主角击倒一只怪 (FightService): 要杀这种怪的任务进度加一 (MonsterKilled); 倒下的是任务怪就再来一只, 杀够了任务怪离开
        public static void OnKill(Session session, int sn, int refid)
        {
            foreach (KeyValuePair<int, int[]> quest in session.Role.Quests)
            {
                int[] cond = quest.Value;
                if (cond[1] >= cond[0] || Array.IndexOf(cond, refid, 2) < 0)
                    continue;
                cond[1]++;
                IntPtr answer = Proto.C2SQuest.Create();
                Proto.C2SQuest.set_action(answer, (int)Proto.C2SQuest.Action.MonsterKilled);
                Proto.C2SQuest.set_quest_id(answer, quest.Key);
                Proto.C2SQuest.set_param1(answer, cond[2]);
                session.Send(ProtoID.C2SQuest, answer);
                Proto.C2SQuest.Free(answer);

                Console.WriteLine("GameServer: session {0}: quest {1}: role {2} kills monster {3}: {4}/{5}", session.NetId, quest.Key, session.Role.Sn, refid, cond[1], cond[0]);
                if (sn == MonsterSn(session, quest.Key))
                    MonsterEnters(session, quest.Key);
                else if (cond[1] >= cond[0])
                    MonsterLeaves(session, quest.Key);
            }
        }

        static void FillQuest(IntPtr pcq, int questId, int[] cond)
        {
            Proto.Quest.set_questid(pcq, questId);
            Proto.Quest.set_status(pcq, (int)Quest.Status.Unknown);
            if (cond[0] <= 0)
                return;
            IntPtr c = Proto.Quest.add_condition(pcq);
            int[] area;
            if (gotos_.TryGetValue(questId, out area))
            {
                // Goto 条件: {地图, X, Z, 半径, 状态}
                Proto.Quest.Condition.set_type(c, COND_GOTO);
                foreach (int data in area)
                    Proto.Quest.Condition.add_data(c, data);
                Proto.Quest.Condition.add_data(c, (int)(cond[1] >= cond[0] ? Quest.Status.Completed : Quest.Status.Unknown));
                return;
            }
            Proto.Quest.Condition.set_type(c, COND_KILL_MONSTER);
            string[] role;
            if (roles_.TryGetValue(cond[2], out role))
                Proto.Quest.Condition.set_str(c, role[0]);
            foreach (int data in cond)
                Proto.Quest.Condition.add_data(c, data);
        }
    }
}
