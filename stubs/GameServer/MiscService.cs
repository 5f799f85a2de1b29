// Stand-in for the game server: the Misc requests (ProtoID.Misc). The client pings every 10 seconds to keep
// the connection; the ping needs no answer.
using System;

namespace GameServer
{
    class MiscService
    {
        public MiscService(Server server)
        {
            server.Register(ProtoID.Misc, OnMisc);
        }

        void OnMisc(Session session, IntPtr msg)
        {
            if (Proto.Misc.has_ping(msg))
                return;
            Console.WriteLine("GameServer: session {0}: Misc request without an answer here", session.NetId);
        }
    }
}
