// Stand-in for the game server: the player's attacks (C2SSkill use_skill) on the monsters the other services place near him
// (DungeonService's, QuestService's). The skill hits its target (target_sn), or without one each monster within its `around`
// of the target position or of the role: damage = the role's attack (ItemService.Stats) x damage_rate / 10000 + addition_damage
// of the skill's level in data/res/resource/Skill.txt (level_effect). A monster has 20 x its Role.txt level hp; each hit sends
// the hp change the client shows (Sync hp_change: damage text; SyncEvent hp: head bar); at 0 it falls (state dead, it leaves),
// the held quests count the kill (QuestService.OnKill), so do the other services (Server.KillHooks: the free treasure hunt), and
// the service that placed it goes on (a dungeon's last one clears it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace GameServer
{
    class FightService
    {
        const int PROP_STATE = 0, PROP_HP = 12;     // Proto.PropertyType
        const int STATE_DEAD = 0x0020;              // 客户端 StateFlag.STATE_DEAD

        internal class Monster
        {
            public int Refid, Hp, MaxHp;
            public float X, Y;
            public Action<Session> Dead;             // 倒下后 (放它的服务)
            public Action<Session, int> Hurt;        // 每一击打掉的血量 (世界BOSS 记各角色的伤害: BossService)
        }

        static readonly ConditionalWeakTable<Role, Dictionary<int, Monster>> monsters_ = new ConditionalWeakTable<Role, Dictionary<int, Monster>>();   // 角色的 (重新登录后还在)
        static readonly Dictionary<int, int> levels_ = new Dictionary<int, int>();                 // Role.txt: refid -> 等级
        static readonly Dictionary<int, string> names_ = new Dictionary<int, string>();            // Role.txt: refid -> 名字
        readonly Dictionary<int, List<int[]>> skills_ = new Dictionary<int, List<int[]>>();      // 技能 -> 各级 {damage_rate, addition_damage, around}
        readonly Server server_;

        public FightService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SSkill, OnSkill);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Role.txt"))
            {
                levels_[int.Parse(row["ID"])] = int.Parse(row["level"]);
                names_[int.Parse(row["ID"])] = row["Name"];
            }
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Skill.txt"))
                skills_[int.Parse(row["ID"])] = Regex.Matches(row["level_effect"], "<item level=\"\\d+\"[^>]*").Select(m => new[] { "damage_rate", "addition_damage", "around" }
                    .Select(k => Regex.Match(m.Value, k + "=\"(\\d+)\"")).Select(v => v.Success ? int.Parse(v.Groups[1].Value) : 0).ToArray()).ToList();
        }

        internal static Dictionary<int, Monster> Of(Session session)
        {
            return monsters_.GetValue(session.Role, r => new Dictionary<int, Monster>());
        }

        // 怪物的血量: 20 x Role.txt 的等级
        internal static int MaxHp(int refid)
        {
            return 20 * Level(refid);
        }

        // Role.txt 的等级、名字
        internal static int Level(int refid)
        {
            int level;
            return levels_.TryGetValue(refid, out level) ? level : 1;
        }

        internal static string Name(int refid)
        {
            string name;
            return names_.TryGetValue(refid, out name) ? name : string.Empty;
        }

        // 一只怪出现在主角身边 (它的 RoleAppear 已发): 记下它的血量和位置
        internal static void Add(Session session, int sn, int refid, float x, float y, Action<Session> dead)
        {
            Of(session)[sn] = new Monster { Refid = refid, Hp = MaxHp(refid), MaxHp = MaxHp(refid), X = x, Y = y, Dead = dead };
        }

        void OnSkill(Session session, IntPtr msg)
        {
            if (!Proto.C2SSkill.has_use_skill(msg) || session.Role == null)
                return;
            IntPtr use = Proto.C2SSkill.get_use_skill(msg);
            int index = Proto.C2SSkill.UseSkill.get_index(use);
            List<int[]> levels;
            if (index < 0 || index >= session.Role.Skills.Count || !skills_.TryGetValue(session.Role.Skills[index], out levels))
                return;
            int refid = session.Role.Skills[index], level;
            if (!session.Role.SkillLevels.TryGetValue(refid, out level))
                level = 1;
            int[] effect = levels[Math.Min(level, levels.Count) - 1];
            int damage = ItemService.Stats(session.Role)[0] * effect[0] / 10000 + effect[1];
            Dictionary<int, Monster> monsters = Of(session);
            int target = Proto.C2SSkill.UseSkill.get_target_sn(use);
            float x = Proto.C2SSkill.UseSkill.has_x(use) ? Proto.C2SSkill.UseSkill.get_x(use) : session.Role.X;
            float y = Proto.C2SSkill.UseSkill.has_y(use) ? Proto.C2SSkill.UseSkill.get_y(use) : session.Role.Y;
            List<int> hit = Proto.C2SSkill.UseSkill.has_target_sn(use) ? monsters.Keys.Where(sn => sn == target).ToList()
                : monsters.Where(m => Math.Abs(m.Value.X - x) <= effect[2] && Math.Abs(m.Value.Y - y) <= effect[2]).Select(m => m.Key).ToList();
            foreach (int sn in hit)
                Hit(session, sn, monsters[sn], refid, damage);
        }

        void Hit(Session session, int sn, Monster m, int skill, int damage)
        {
            m.Hurt?.Invoke(session, Math.Min(damage, m.Hp));
            m.Hp = Math.Max(0, m.Hp - damage);
            IntPtr sync = Proto.Sync.Create();
            Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_HP_CHANGE);
            IntPtr change = Proto.Sync.get_hp_change(sync);
            Proto.HPChange.set_role_sn(change, sn);
            Proto.HPChange.set_caster_sn(change, session.Role.Sn);
            Proto.HPChange.set_refid(change, skill);
            Proto.HPChange.set_value(change, -damage);
            Proto.HPChange.set_mhp(change, m.MaxHp);
            Proto.HPChange.set_is_dead(change, m.Hp == 0);
            session.Send(ProtoID.Sync, sync);
            Proto.Sync.Free(sync);
            IntPtr ev = Proto.SyncEvent.Create();
            Proto.SyncEvent.set_sn(ev, sn);
            Proto.SyncEvent.add_value_type(ev, PROP_HP);
            Proto.SyncEvent.add_value(ev, m.Hp);
            if (m.Hp == 0)
            {
                Proto.SyncEvent.add_value_type(ev, PROP_STATE);
                Proto.SyncEvent.add_value(ev, STATE_DEAD);
            }
            session.Send(ProtoID.SyncEvent, ev);
            Proto.SyncEvent.Free(ev);
            Console.WriteLine("GameServer: session {0}: skill {1} hits {2} ({3}) for {4}: hp {5}/{6}", session.NetId, skill, sn, m.Refid, damage, m.Hp, m.MaxHp);
            if (m.Hp > 0)
                return;
            Remove(session, sn);
            IntPtr leave = Proto.Sync.Create();
            Proto.Sync.set_subid(leave, (int)Proto.Sync.EventType.SEVT_LEAVE);
            Proto.Sync.Leave.set_sn(Proto.Sync.get_leave(leave), sn);
            session.Send(ProtoID.Sync, leave);
            Proto.Sync.Free(leave);
            Console.WriteLine("GameServer: session {0}: role {1} strikes down {2} ({3})", session.NetId, session.Role.Sn, sn, m.Refid);
            m.Dead?.Invoke(session);
            QuestService.OnKill(session, sn, m.Refid);
            foreach (Action<Session, int> hook in server_.KillHooks)
                hook(session, m.Refid);
        }

        // 主角身边的怪 sn 打活着的主角一下 (ping 时: 野外地图的怪 MiscService, 混战的敌人 CountryBattleService): 血量减 damage, 到 0 倒下 (状态死亡)
        internal static void Strike(Session session, int sn, int damage, string where)
        {
            Role role = session.Role;
            if ((role.State & STATE_DEAD) != 0)
                return;
            role.Hp = Math.Max(0, role.Hp - damage);
            if (role.Hp == 0)
                role.State |= STATE_DEAD;
            MiscService.SendHpState(session);
            Console.WriteLine(role.Hp == 0 ? "GameServer: session {0}: {1} ({2}) strikes down role {3}{6}" : "GameServer: session {0}: {1} ({2}) strikes role {3} for {4}: hp {5}{6}",
                session.NetId, Name(Of(session)[sn].Refid), sn, role.Sn, damage, role.Hp, where);
        }

        internal static void Remove(Session session, int sn)
        {
            Of(session).Remove(sn);
        }
    }
}
