// Stand-in for the game server: the novice-guide flags (Misc guide_set {gat, reset}). The flags a role's client sets or
// resets are kept on the role (32 a word) and go back to the client in ExtData.guide_flag when the role enters the world
// again (LoginService), so a second login resumes the guide where it was left.
using System;

namespace GameServer
{
    class GuideService
    {
        const int MAX_FLAGS = 512;              // 客户端的引导标记 64 字节

        public GuideService(Server server)
        {
            server.MiscHooks.Add(OnMisc);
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
