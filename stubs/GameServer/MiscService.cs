// Stand-in for the game server: the Misc requests (ProtoID.Misc). The client pings every 10 seconds to keep
// the connection; the first ping after entering the map lets the guard that appeared there leave again.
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
            {
                if (session.GuardSn != 0)
                {
                    // 守城兵离开
                    IntPtr sync = Proto.Sync.Create();
                    Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_LEAVE);
                    Proto.Sync.Leave.set_sn(Proto.Sync.get_leave(sync), session.GuardSn);
                    session.Send(ProtoID.Sync, sync);
                    Proto.Sync.Free(sync);
                    Console.WriteLine("GameServer: session {0}: guard {1} leaves", session.NetId, session.GuardSn);
                    session.GuardSn = 0;
                }
                return;
            }
            Console.WriteLine("GameServer: session {0}: Misc request without an answer here", session.NetId);
        }
    }
}
