// Stand-in for the game server: the skill requests (ProtoID.C2SSkill). A skill the role has, used by its index,
// starts its cool-down: Misc set_cd {type CD_TYPE_SKILL, kind = skill refid, cd = the cd of the skill's level in data/res/resource/Skill.txt}.
// Upgrading a skill takes a skill point and needs the next level's study_level (skill_info answer); the skill-point
// reset (repoint) takes the item of Misc.txt 3 (p1 x p2) from the bag, puts all skills back to level 1 and returns the points.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GameServer
{
    class SkillService
    {
        const int CD_TYPE_SKILL = 1;

        const int PROP_SKILL_POINT = 8;          // Proto.PropertyType
        const int MISC_SKILL_REPOINT = 3;        // Misc.txt (客户端 MiscConfig.SKILL_REPOINT)

        readonly Dictionary<int, List<int>> cds_ = new Dictionary<int, List<int>>();   // 技能 -> 各级的冷却
        readonly Dictionary<int, List<int>> studyLevels_ = new Dictionary<int, List<int>>();   // 技能 -> 各级的学习等级
        int repointItem_, repointCount_;

        public SkillService(Server server)
        {
            server.Register(ProtoID.C2SSkill, OnSkill);
            server.Register(ProtoID.C2SSkill, OnUpgrade);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Skill.txt"))
            {
                List<int> cds = new List<int>();
                foreach (Match cd in Regex.Matches(row["level_effect"], "<item level=\"\\d+\" cd=\"(\\d+)\""))
                    cds.Add(int.Parse(cd.Groups[1].Value));
                if (cds.Count > 0)
                    cds_[int.Parse(row["ID"])] = cds;
                List<int> study = new List<int>();
                foreach (Match item in Regex.Matches(row["level_effect"], "<item level=\"\\d+\"[^>]*"))
                {
                    Match m = Regex.Match(item.Value, "study_level=\"(\\d+)\"");
                    study.Add(m.Success ? int.Parse(m.Groups[1].Value) : 0);
                }
                studyLevels_[int.Parse(row["ID"])] = study;
            }
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Misc.txt"))
            {
                Match m = Regex.Match(row["misc_conf"], "p1=\"(\\d+)\"(?: p2=\"(\\d+)\")?");
                if (row["ID"] == MISC_SKILL_REPOINT.ToString() && m.Success)
                {
                    repointItem_ = int.Parse(m.Groups[1].Value);
                    repointCount_ = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
                }
            }
        }

        void OnUpgrade(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            if (Proto.C2SSkill.has_repoint_skill(msg))
            {
                int[] slot = role.Bag.Find(s => s[1] == repointItem_);
                if (repointCount_ > 0 && (slot == null || slot[2] < repointCount_))
                {
                    Console.WriteLine("GameServer: session {0}: skill repoint: no item {1}", session.NetId, repointItem_);
                    return;
                }
                if (slot != null && repointCount_ > 0)
                    ItemService.Take(session, slot, repointCount_);
                role.SkillLevels.Clear();
                role.SkillPoint = role.Level;
                IntPtr clear = Proto.C2SSkill.Create();
                Proto.C2SSkill.set_subid(clear, 2);
                Proto.C2SSkill.get_clear(clear);
                session.Send(ProtoID.C2SSkill, clear);
                Proto.C2SSkill.Free(clear);
                GrowthService.SendProperty(session, PROP_SKILL_POINT, role.SkillPoint);
                Console.WriteLine("GameServer: session {0}: skill repoint: item {1} x{2} used, skill points {3}", session.NetId, repointItem_, repointCount_, role.SkillPoint);
                return;
            }
            if (!Proto.C2SSkill.has_upgrade_skill(msg))
                return;
            int refid = Proto.C2SSkill.UpgrateSkill.get_skill(Proto.C2SSkill.get_upgrade_skill(msg));
            int index = role.Skills.IndexOf(refid);
            int level;
            if (!role.SkillLevels.TryGetValue(refid, out level))
                level = 1;
            List<int> study;
            string error = index < 0 || !studyLevels_.TryGetValue(refid, out study) ? "no such skill"
                         : level >= study.Count ? "top level"
                         : role.SkillPoint <= 0 ? "no skill point"
                         : role.Level < study[level] ? "role level " + role.Level + " < " + study[level] : null;
            if (error != null)
            {
                Console.WriteLine("GameServer: session {0}: upgrade skill {1}: {2}", session.NetId, refid, error);
                return;
            }
            role.SkillLevels[refid] = ++level;
            role.SkillPoint--;
            IntPtr answer = Proto.C2SSkill.Create();
            Proto.C2SSkill.set_subid(answer, 3);
            IntPtr info = Proto.C2SSkill.get_skill_info(answer);
            Proto.C2SSkill.SkillInfo.set_index(info, index);
            Proto.C2SSkill.SkillInfo.set_success(info, true);
            IntPtr skill = Proto.C2SSkill.SkillInfo.get_skill(info);
            Proto.Skill.set_refid(skill, refid);
            Proto.Skill.set_level(skill, level);
            session.Send(ProtoID.C2SSkill, answer);
            Proto.C2SSkill.Free(answer);
            GrowthService.SendProperty(session, PROP_SKILL_POINT, role.SkillPoint);
            Console.WriteLine("GameServer: session {0}: skill {1} up to level {2}, skill points left {3}", session.NetId, refid, level, role.SkillPoint);
            GrowthService.CompleteAchieve(session, 1);
        }

        void OnSkill(Session session, IntPtr msg)
        {
            if (!Proto.C2SSkill.has_use_skill(msg) || session.Role == null)
                return;
            int index = Proto.C2SSkill.UseSkill.get_index(Proto.C2SSkill.get_use_skill(msg));
            List<int> cds;
            if (index < 0 || index >= session.Role.Skills.Count || !cds_.TryGetValue(session.Role.Skills[index], out cds))
            {
                Console.WriteLine("GameServer: session {0}: use skill {1}: no such skill", session.NetId, index);
                return;
            }
            int refid = session.Role.Skills[index], level;
            if (!session.Role.SkillLevels.TryGetValue(refid, out level))
                level = 1;
            int cd = cds[Math.Min(level, cds.Count) - 1];
            IntPtr misc = Proto.Misc.Create();
            Proto.Misc.set_subid(misc, Proto.Misc.set_cd);
            IntPtr setCd = Proto.Misc.get_set_cd(misc);
            Proto.Misc.SetCD.set_type(setCd, CD_TYPE_SKILL);
            Proto.Misc.SetCD.set_kind(setCd, refid);
            Proto.Misc.SetCD.set_cd(setCd, cd);
            session.Send(ProtoID.Misc, misc);
            Proto.Misc.Free(misc);
            Console.WriteLine("GameServer: session {0}: skill {1} used, cool-down {2} ms", session.NetId, refid, cd);
        }
    }
}
