// Stand-in for the game server: the role's growth data and the Misc requests about it. The role's titles and
// achievements go into its DBPlayer ext data; after it, its skill points, worn title, achievement points, hp and max hp (Property).
// Wearing a title (equip_title) needs a title the role owns; an achievement completes (achieve_complete, the client
// pops its tip) when the role does what it asks (Achieve.txt 1: the first skill upgrade); its reward (achieveinfo) is
// taken once: the achievement's points.
using System;
using System.Collections.Generic;

namespace GameServer
{
    class GrowthService
    {
        const int PROP_SKILL_POINT = 8;          // Proto.PropertyType
        const int PROP_ACHIEVE_POINT = 32;
        const int PROP_TITLE = 62;
        const int PROP_HP = 12, PROP_MAXHP = 13;
        const int BASE_HP = 100;                 // 生命上限的基础 (MiscService 复活时回满到 MaxHp)

        static readonly Dictionary<int, int> titleHp_ = new Dictionary<int, int>();        // Title.txt: id -> 生命加成

        static readonly Dictionary<int, int> achievePoints_ = new Dictionary<int, int>();   // Achieve.txt: id -> 成就点
        static readonly Dictionary<int, int> achieveTitles_ = new Dictionary<int, int>();   // Achieve.txt: id -> 奖励的称号

        public GrowthService(Server server)
        {
            server.Register(ProtoID.Misc, OnMisc);
            server.EnteredWorld += SendProperties;
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Achieve.txt"))
            {
                achievePoints_[int.Parse(row["ID"])] = int.Parse(row["point"]);
                achieveTitles_[int.Parse(row["ID"])] = int.Parse(row["title"]);
            }
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Title.txt"))
                titleHp_[int.Parse(row["ID"])] = int.Parse(row["Max_hp"]);
        }

        // 写进主角数据 (DBPlayer) 的称号、成就
        public static void WritePlayer(Role role, IntPtr player)
        {
            IntPtr ext = Proto.DBPlayer.get_ext(player);
            Proto.ExtData.get_cross_1v1_data(ext);          // 跨服战绩 (没打过)
            Proto.ExtData.get_cross_3v3_data(ext);
            IntPtr titles = Proto.ExtData.get_title_data(ext);
            foreach (int tid in role.Titles)
                Proto.Title.set_title_id(Proto.TitleData.add_titles(titles), tid);
            IntPtr achieve = Proto.ExtData.get_achieve_data(ext);
            Proto.AchieveData.set_achievepoint(achieve, role.AchievePoint);
            WriteAchieves(role, Proto.AchieveData.get_info(achieve));
            foreach (int id in role.LastAchieves)
                Proto.AchieveData.add_last_achieve(achieve, id);
        }

        static void WriteAchieves(Role role, IntPtr flags)
        {
            foreach (int bits in role.AchieveFlags)
                Proto.IntArray.add_value(flags, bits);
        }

        public static void SendProperties(Session session)
        {
            SendProperty(session, PROP_SKILL_POINT, session.Role.SkillPoint);
            SendProperty(session, PROP_TITLE, session.Role.Title);
            SendProperty(session, PROP_ACHIEVE_POINT, session.Role.AchievePoint);
            SendProperty(session, PROP_MAXHP, MaxHp(session.Role));
            SendProperty(session, PROP_HP, session.Role.Hp);        // 主角当前的生命 (客户端不读 PlayerBase 的 hp)
        }

        // 生命上限: 基础加佩戴称号的加成
        internal static int MaxHp(Role role)
        {
            int hp;
            return BASE_HP + (titleHp_.TryGetValue(role.Title, out hp) ? hp : 0);
        }

        // MiscService 不必再说没人回答的请求
        public static bool Answers(IntPtr msg)
        {
            return Proto.Misc.has_equip_title(msg) || Proto.Misc.has_shortcut(msg) || Proto.Misc.has_achieve_data_request(msg) || Proto.Misc.has_achieveinfo(msg);
        }

        public static void SendProperty(Session session, int type, int value)
        {
            IntPtr prop = Proto.Property.Create();
            Proto.Property.add_type(prop, type);
            Proto.Property.add_value(prop, value);
            session.Send(ProtoID.Property, prop);
            Proto.Property.Free(prop);
        }

        static bool IsSet(Role role, int bit)
        {
            return (role.AchieveFlags[(bit - 1) / 32] & (1 << ((bit - 1) % 32))) != 0;
        }

        static void Set(Role role, int bit)
        {
            role.AchieveFlags[(bit - 1) / 32] |= 1 << ((bit - 1) % 32);
        }

        // 成就完成: 第 id*2-1 位, 放到最近完成的最前
        public static void CompleteAchieve(Session session, int id)
        {
            if (!achievePoints_.ContainsKey(id) || IsSet(session.Role, id * 2 - 1))
                return;
            Set(session.Role, id * 2 - 1);
            session.Role.LastAchieves.Insert(0, id);
            if (session.Role.LastAchieves.Count > 3)
                session.Role.LastAchieves.RemoveAt(3);
            SendAchieves(session);
            Console.WriteLine("GameServer: session {0}: achievement {1} completed", session.NetId, id);
        }

        static void SendAchieves(Session session)
        {
            IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.achieve_complete);
            IntPtr complete = Proto.Misc.get_achieve_complete(msg);
            WriteAchieves(session.Role, Proto.Misc.AchieveComplete.get_info(complete));
            foreach (int id in session.Role.LastAchieves)
                Proto.Misc.AchieveComplete.add_last_achieve(complete, id);
            session.Send(ProtoID.Misc, msg);
            Proto.Misc.Free(msg);
        }

        void OnMisc(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            if (Proto.Misc.has_equip_title(msg))
            {
                int tid = Proto.SN.get_sn(Proto.Misc.get_equip_title(msg));
                if (tid != 0 && !role.Titles.Contains(tid))
                {
                    Console.WriteLine("GameServer: session {0}: wear title {1}: not owned", session.NetId, tid);
                    return;
                }
                role.Title = tid;
                SendProperty(session, PROP_TITLE, tid);
                SendProperty(session, PROP_MAXHP, MaxHp(role));
                Console.WriteLine("GameServer: session {0}: role {1} wears title {2}", session.NetId, role.Sn, tid);
            }
            else if (Proto.Misc.has_shortcut(msg))
            {
                IntPtr req = Proto.Misc.get_shortcut(msg);
                int index = Proto.Misc.Shortcut.get_index(req), id = Proto.Misc.Shortcut.get_id(req);
                if (index < 0 || index >= 4 || (id > 0 && !role.Skills.Contains(id)))
                {
                    Console.WriteLine("GameServer: session {0}: shortcut {1}: no skill {2}", session.NetId, index, id);
                    return;
                }
                while (role.ShortCuts.Count <= index)
                    role.ShortCuts.Add(0);
                role.ShortCuts[index] = id;
                IntPtr answer = Proto.Misc.Create();
                Proto.Misc.set_subid(answer, Proto.Misc.shortcut);
                IntPtr cut = Proto.Misc.get_shortcut(answer);
                Proto.Misc.Shortcut.set_index(cut, index);
                Proto.Misc.Shortcut.set_type(cut, (int)Proto.Misc.Shortcut.get_type(req));
                Proto.Misc.Shortcut.set_id(cut, id);
                session.Send(ProtoID.Misc, answer);
                Proto.Misc.Free(answer);
                if (id > 0)
                    Console.WriteLine("GameServer: session {0}: shortcut {1}: skill {2}", session.NetId, index, id);
            }
            else if (Proto.Misc.has_achieve_data_request(msg))
            {
                IntPtr answer = Proto.Misc.Create();
                Proto.Misc.set_subid(answer, Proto.Misc.achieve_data_result);
                IntPtr result = Proto.Misc.get_achieve_data_result(answer);
                // 成就进度: 连续登录的天数 (建角那天起, 替身服务器运行中一直算在线), 参加各活动的次数
                int days = (DateTime.Today - DateTimeOffset.FromUnixTimeSeconds(role.CreateTime).LocalDateTime.Date).Days + 1;
                Proto.Misc.AchieveDataResult.set_login_continue(result, days);
                foreach (KeyValuePair<int, int> act in role.ActEnterCount)
                {
                    IntPtr count = Proto.Misc.AchieveDataResult.add_join_activitys_count(result);
                    Proto.Misc.AchieveDataResult.UseItemCount.set_item_ref(count, act.Key);
                    Proto.Misc.AchieveDataResult.UseItemCount.set_count(count, act.Value);
                }
                Console.WriteLine("GameServer: session {0}: achievement progress: login {1} days, {2} activities joined", session.NetId, days, role.ActEnterCount.Count);
                session.Send(ProtoID.Misc, answer);
                Proto.Misc.Free(answer);
            }
            else if (Proto.Misc.has_achieveinfo(msg))
            {
                int id = Proto.Misc.AchieveInfo.get_award_achieve(Proto.Misc.get_achieveinfo(msg));
                if (id <= 0 || !IsSet(role, id * 2 - 1) || IsSet(role, id * 2))
                {
                    if (id > 0 && IsSet(role, id * 2))
                        DailyAwardService.Tell(session, StrDef.REWARD_HAS_TO_RECEIVE, "achievement " + id + " reward: already taken");
                    else
                        Console.WriteLine("GameServer: session {0}: achievement {1} reward: not completed", session.NetId, id);
                    return;
                }
                Set(role, id * 2);
                role.AchievePoint += achievePoints_[id];
                SendProperty(session, PROP_ACHIEVE_POINT, role.AchievePoint);
                SendAchieves(session);
                int title = achieveTitles_[id];
                if (title != 0 && !role.Titles.Contains(title))
                {
                    role.Titles.Add(title);
                    IntPtr add = Proto.Misc.Create();
                    Proto.Misc.set_subid(add, Proto.Misc.add_title);
                    Proto.Title.set_title_id(Proto.Misc.get_add_title(add), title);
                    session.Send(ProtoID.Misc, add);
                    Proto.Misc.Free(add);
                }
                Console.WriteLine("GameServer: session {0}: achievement {1} reward taken, achievement points {2}, title {3}", session.NetId, id, role.AchievePoint, title);
            }
        }
    }
}
