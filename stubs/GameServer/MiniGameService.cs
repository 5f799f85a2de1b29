// Stand-in for the game server: the mini-games and bosses. Their numbers come from the game config sections of
// data/gameconfig (the boss picker's boss_select, the quiz's question ...), which go out at world entry
// (DailyAwardService). Each game answers its part of C2SActivity (QuizService, MazeService, LuckyWheelService,
// BlessTempleService, FreeTreasureService, PalaceTreasureService,
// BorrowArrowService, TreasureService).
using System;

namespace GameServer
{
    class MiniGameService
    {
        public MiniGameService(Server server)
        {
            new QuizService(server);
            new MazeService(server);
            new LuckyWheelService(server);
            new BlessTempleService(server);
            new FreeTreasureService(server);
            new PalaceTreasureService(server);
            new BorrowArrowService(server);
            new TreasureService(server);
        }

        // 花元宝: 够就扣掉并同步给客户端
        internal static bool Spend(Session session, int cost)
        {
            if (cost < 0 || session.Role.Ingot < cost)
                return false;
            session.Role.Ingot -= cost;
            if (cost > 0)
                ItemService.SendIngot(session);
            return true;
        }

        internal static void SendActivity(Session session, IntPtr msg)
        {
            session.Send(ProtoID.C2SActivity, msg);
            Proto.C2SActivity.Free(msg);
        }
    }
}
