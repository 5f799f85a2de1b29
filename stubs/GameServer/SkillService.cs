// Stand-in for the game server: the skill requests (ProtoID.C2SSkill). A skill the role has, used by its index,
// starts its cool-down: Misc set_cd {type CD_TYPE_SKILL, kind = skill refid, cd = level 1 cd of data/res/resource/Skill.txt}.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GameServer
{
    class SkillService
    {
        const int CD_TYPE_SKILL = 1;

        readonly Dictionary<int, int> cds_ = new Dictionary<int, int>();

        public SkillService(Server server)
        {
            server.Register(ProtoID.C2SSkill, OnSkill);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Skill.txt"))
            {
                Match cd = Regex.Match(row["level_effect"], "cd=\"(\\d+)\"");
                if (cd.Success)
                    cds_[int.Parse(row["ID"])] = int.Parse(cd.Groups[1].Value);
            }
        }

        void OnSkill(Session session, IntPtr msg)
        {
            if (!Proto.C2SSkill.has_use_skill(msg) || session.Role == null)
                return;
            int index = Proto.C2SSkill.UseSkill.get_index(Proto.C2SSkill.get_use_skill(msg));
            int cd;
            if (index < 0 || index >= session.Role.Skills.Count || !cds_.TryGetValue(session.Role.Skills[index], out cd))
            {
                Console.WriteLine("GameServer: session {0}: use skill {1}: no such skill", session.NetId, index);
                return;
            }
            int refid = session.Role.Skills[index];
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
