// Stand-in for the game server: the Misc requests (ProtoID.Misc). The client pings every 10 seconds to keep
// the connection; at the first ping after entering the map the guard that appeared there strikes the player dead
// (Property: hp 0, state dead) and leaves again; the player strikes down the monster of a quest he holds (QuestService).
// A relive request (item_relive) of a dead player revives him with full hp.
using System;

namespace GameServer
{
    class MiscService
    {
        const int PROP_STATE = 0;                // Proto.PropertyType
        const int PROP_HP = 12;
        const int STATE_DEAD = 0x0020;           // 客户端 StateFlag.STATE_DEAD
        const int MAX_HP = 100;

        public MiscService(Server server)
        {
            server.Register(ProtoID.Misc, OnMisc);
        }

        void OnMisc(Session session, IntPtr msg)
        {
            if (Proto.Misc.has_ping(msg))
            {
                QuestService.OnPing(session);
                if (session.GuardSn != 0)
                {
                    // 守城兵击杀主角
                    session.Role.Hp = 0;
                    session.Role.State |= STATE_DEAD;
                    SendHpState(session);
                    Console.WriteLine("GameServer: session {0}: guard {1} kills role {2}", session.NetId, session.GuardSn, session.Role.Sn);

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
            if (Proto.Misc.has_item_relive(msg) && session.Role != null)
            {
                int mode = Proto.Index.get_index(Proto.Misc.get_item_relive(msg));
                if ((session.Role.State & STATE_DEAD) == 0)
                {
                    Console.WriteLine("GameServer: session {0}: relive {1}: role {2} is not dead", session.NetId, mode, session.Role.Sn);
                    return;
                }
                session.Role.Hp = MAX_HP;
                session.Role.State &= ~STATE_DEAD;
                SendHpState(session);
                Console.WriteLine("GameServer: session {0}: relive {1}: role {2} hp {3}", session.NetId, mode, session.Role.Sn, session.Role.Hp);
                return;
            }
            if (DailyAwardService.OnMisc(session, msg))
                return;
            if (GrowthService.Answers(msg) || QueryService.Answers(msg) || SoulService.Answers(msg))
                return;
            Console.WriteLine("GameServer: session {0}: Misc request without an answer here", session.NetId);
        }

        // 主角的血量和状态 (ProtoID.Property)
        static void SendHpState(Session session)
        {
            IntPtr prop = Proto.Property.Create();
            Proto.Property.add_type(prop, PROP_HP);
            Proto.Property.add_value(prop, session.Role.Hp);
            Proto.Property.add_type(prop, PROP_STATE);
            Proto.Property.add_value(prop, session.Role.State);
            session.Send(ProtoID.Property, prop);
            Proto.Property.Free(prop);
        }
    }
}
