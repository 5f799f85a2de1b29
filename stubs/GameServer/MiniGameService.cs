// Stand-in for the game server: the mini-games and bosses. Their numbers come from the game config sections of
// data/gameconfig (the boss picker's boss_select, the quiz's question ...), which go out at world entry
// (DailyAwardService). Each game answers its part of C2SActivity (QuizService, MazeService, LuckyWheelService,
// BlessTempleService, FreeTreasureService, PalaceTreasureService ...).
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
        }

        // 主角数据的引导标记 (ExtData guide_flag, 每个 int 32 位): 不要等级和任务的祈福神殿 (功能 150) 对角色开放
        internal static void WriteGuideFlags(IntPtr ext)
        {
            const int FUNC_BLESS_TEMPLE = 150;
            for (int i = 0; i <= FUNC_BLESS_TEMPLE / 32; i++)
                ServerProto.ExtData.add_guide_flag(ext, i == FUNC_BLESS_TEMPLE / 32 ? 1 << (FUNC_BLESS_TEMPLE % 32) : 0);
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
