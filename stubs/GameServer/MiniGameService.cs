// Stand-in for the game server: the mini-games and bosses. Their numbers come from the game config sections of
// data/gameconfig (the boss picker's boss_select, the quiz's question ...), which go out at world entry
// (DailyAwardService); at world entry it also sends the yuanbao the role holds (Store sync_amount). Each game answers
// its part of C2SActivity (QuizService, MazeService, LuckyWheelService ...).
using System;

namespace GameServer
{
    class MiniGameService
    {
        public MiniGameService(Server server)
        {
            server.EnteredWorld += SendAmount;
            new QuizService(server);
            new MazeService(server);
            new LuckyWheelService(server);
        }

        // 角色的元宝 (Store sync_amount)
        internal static void SendAmount(Session session)
        {
            IntPtr store = Proto.Store.Create();
            Proto.Store.set_subid(store, Proto.Store.SubId.opStoreSyncAmount);
            Proto.Store.Amount.set_amount(Proto.Store.get_sync_amount(store), session.Role.Ingot);
            session.Send(ProtoID.Store, store);
            Proto.Store.Free(store);
        }

        // 花元宝: 够就扣掉并同步给客户端
        internal static bool Spend(Session session, int cost)
        {
            if (cost < 0 || session.Role.Ingot < cost)
                return false;
            session.Role.Ingot -= cost;
            SendAmount(session);
            return true;
        }

        internal static void SendActivity(Session session, IntPtr msg)
        {
            session.Send(ProtoID.C2SActivity, msg);
            Proto.C2SActivity.Free(msg);
        }
    }
}
