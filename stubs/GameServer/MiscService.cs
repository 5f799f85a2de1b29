// Stand-in for the game server: the Misc requests (ProtoID.Misc). The client pings every 10 seconds to keep
// the connection. The city's guard (the quests' NPC) kills no one: on a field map (Map.txt Type 1) each monster near the
// living player (FightService; within 10 of him on both axes: not a field boss standing afar) strikes him at a ping for
// 5 x its Role.txt level (a quarter of its hp); at hp 0 he falls.
// A relive request (item_relive) of a dead player revives him with full hp (his max hp: GrowthService). On a map with a Map.txt ReliveCost (the client's ReliveDialog) the relive in place
// (E_Relive_IN) costs that many of the role's ingots (short: refused), the relive on town of a field map (Type 1) takes him back to the city.
// Each ping is answered with the server time
// (the client reads no answer: it only keeps the line busy). With --drop-at-ping N (or --down-at-ping N) the stand-in
// resets the connection of a role in the world at its Nth ping, once, as a network drop (and, "down", stops listening,
// so the client's reconnects fail).
using System;
using System.Collections.Generic;

namespace GameServer
{
    class MiscService
    {
        const int PROP_STATE = 0;                // Proto.PropertyType
        const int PROP_HP = 12;
        const int STATE_DEAD = 0x0020;           // 客户端 StateFlag.STATE_DEAD
        const int RELIVE_IN = 1;                 // Proto.Enum.E_ReliveMode.E_Relive_IN: 原地复活
        const int CITY = 1;
        const float NEAR = 10f;                  // 主角身边: 两个方向都在 10 之内

        readonly Server server_;
        readonly Dictionary<int, int> reliveCost_ = new Dictionary<int, int>();      // Map.txt: 地图 -> ReliveCost (原地复活的元宝)
        readonly HashSet<int> field_ = new HashSet<int>();                           // Map.txt Type 1: 野外地图, 复活点在城里

        public MiscService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.Misc, OnMisc);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Map.txt"))
            {
                reliveCost_[int.Parse(row["ID"])] = row["ReliveCost"].Length > 0 ? int.Parse(row["ReliveCost"]) : 0;
                if (row["Type"] == "1")
                    field_.Add(int.Parse(row["ID"]));
            }
        }

        void OnMisc(Session session, IntPtr msg)
        {
            if (Proto.Misc.has_ping(msg))
            {
                IntPtr pong = Proto.Misc.Create();
                Proto.Misc.set_subid(pong, Proto.Misc.ping);
                Proto.Misc.Ping.set_server_time(Proto.Misc.get_ping(pong), (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                session.Send(ProtoID.Misc, pong);
                Proto.Misc.Free(pong);
                if (session.Role != null && ++session.Pings == server_.DropAtPing)
                {
                    server_.DropAtPing = 0;
                    Console.WriteLine("GameServer: session {0}: ping {1}: the connection drops{2}", session.NetId, session.Pings, server_.DownOnDrop ? ", the server goes down" : "");
                    if (server_.DownOnDrop)
                        server_.StopListening();
                    session.Drop();
                    return;
                }
                if (session.Role != null && field_.Contains(session.Role.Map))
                    foreach (KeyValuePair<int, FightService.Monster> m in FightService.Of(session))
                        if (Math.Abs(m.Value.X - session.Role.X) <= NEAR && Math.Abs(m.Value.Y - session.Role.Y) <= NEAR)
                            FightService.Strike(session, m.Key, 5 * FightService.Level(m.Value.Refid), string.Empty);      // 野外地图: 主角身边的怪各打他一下, 伤害 5 x Role.txt 等级 (它血量的四分之一)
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
                int cost;
                reliveCost_.TryGetValue(session.Role.Map, out cost);
                if (mode == RELIVE_IN && !MiniGameService.Spend(session, cost))
                {
                    Console.WriteLine("GameServer: session {0}: relive {1} on map {2} refused: ingots {3} < {4}", session.NetId, mode, session.Role.Map, session.Role.Ingot, cost);
                    return;
                }
                session.Role.Hp = GrowthService.MaxHp(session.Role);
                session.Role.State &= ~STATE_DEAD;
                SendHpState(session);
                Console.WriteLine("GameServer: session {0}: relive {1}: role {2} hp {3}{4}", session.NetId, mode, session.Role.Sn, session.Role.Hp,
                    mode == RELIVE_IN && cost > 0 ? string.Format(", -{0} ingots: {1} left", cost, session.Role.Ingot) : "");
                if (mode != RELIVE_IN && cost > 0 && field_.Contains(session.Role.Map))
                    DungeonService.MoveTo(session, CITY, 0, 0);     // 复活点复活: 回城
                return;
            }
            if (GrowthService.Answers(msg) || QueryService.Answers(msg) || SoulService.Answers(msg))
                return;
            foreach (Func<Session, IntPtr, bool> hook in server_.MiscHooks)
                if (session.Role != null && hook(session, msg))
                    return;
            Console.WriteLine("GameServer: session {0}: Misc request without an answer here", session.NetId);
        }

        // 主角的血量和状态 (ProtoID.Property)
        internal static void SendHpState(Session session)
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
