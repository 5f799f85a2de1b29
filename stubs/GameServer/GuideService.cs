// Stand-in for the game server: the novice-guide flags (Misc guide_set {gat, reset}). The flags a role's client sets or
// resets are kept on the role (32 a word) and go back to the client in ExtData.guide_flag when the role enters the world
// again (LoginService), so a second login resumes the guide where it was left. The functions the game config open_system
// (data/gameconfig/open_system.json, the client's FuncOpenDefine) opens at a quest's hand-in (commit_questid) get their flag
// when that quest is handed in (QuestService), sent to the client as Misc guide_set. A new role has the functions open that
// no quest opens: FuncOpenDefine's DefineFuncOpen gives them no quest (-1) and open_system no hand-in quest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace GameServer
{
    class GuideService
    {
        const int MAX_FLAGS = 512;              // 客户端的引导标记 64 字节

        static readonly List<int[]> opens_ = new List<int[]>();     // open_system: {功能, 交了开放它的任务}

        public GuideService(Server server)
        {
            server.MiscHooks.Add(OnMisc);
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(Server.FindDataFile("gameconfig/open_system.json"))))
            {
                opens_.Clear();
                opens_.AddRange(doc.RootElement.GetProperty("all").EnumerateArray().Select(f => new[] { f.GetProperty("tag").GetInt32(), f.GetProperty("commit_questid").GetInt32() }));
            }
        }

        // 新角色: 不由任务开放的功能设上标记
        internal static void OpenFunctions(Role role)
        {
            foreach (FieldInfo f in typeof(FuncOpenDefine).GetFields())
            {
                DefineFuncOpenAttribute att = f.GetCustomAttribute<DefineFuncOpenAttribute>();
                if (att != null && att.QuestID < 0 && !opens_.Any(o => o[0] == (int)f.GetValue(null) && o[1] > 0))
                    PulseService.OpenFunction(role, (int)f.GetValue(null));
            }
        }

        // 交了任务: 它开放的功能设上标记, 告诉客户端 (它播放新功能开放)
        internal static void OnQuestHandedIn(Session session, int questId)
        {
            foreach (int[] open in opens_.Where(o => o[1] == questId))
            {
                PulseService.OpenFunction(session.Role, open[0]);
                IntPtr misc = Proto.Misc.Create();
                Proto.Misc.set_subid(misc, Proto.Misc.guide_set);
                Proto.Misc.GuideSet.set_gat(Proto.Misc.get_guide_set(misc), open[0]);
                session.Send(ProtoID.Misc, misc);
                Proto.Misc.Free(misc);
                Console.WriteLine("GameServer: session {0}: quest {1} opens function {2} for role {3}", session.NetId, questId, open[0], session.Role.Sn);
            }
        }

        static bool OnMisc(Session session, IntPtr msg)
        {
            if (!Proto.Misc.has_guide_set(msg))
                return false;
            IntPtr set = Proto.Misc.get_guide_set(msg);
            int gat = Proto.Misc.GuideSet.get_gat(set);
            bool reset = Proto.Misc.GuideSet.get_reset(set);
            if (gat < 0 || gat >= MAX_FLAGS)
            {
                Console.WriteLine("GameServer: session {0}: guide flag {1}: no such flag", session.NetId, gat);
                return true;
            }
            while (session.Role.GuideFlags.Count <= gat / 32)
                session.Role.GuideFlags.Add(0);
            if (reset)
                session.Role.GuideFlags[gat / 32] &= ~(1 << (gat % 32));
            else
                session.Role.GuideFlags[gat / 32] |= 1 << (gat % 32);
            Console.WriteLine("GameServer: session {0}: role {1} guide flag {2} {3}", session.NetId, session.Role.Sn, gat, reset ? "reset" : "set");
            return true;
        }
    }
}
