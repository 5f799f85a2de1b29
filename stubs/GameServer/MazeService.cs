// Stand-in for the game server: the maze gem hunt (C2SActivity mazefindgem, activity 8). A roll throws a die (1-6), moves
// the role's piece round the 14 cells of the config data/gameconfig/mazefindgemConfig.json and puts the cell's items into
// the bag, its exp and money to the role; the answer is the info {step, paid rolls so far}. A free roll needs a free entry of Activity.txt row 8 left and
// starts the config's cool-down (Misc set_cd, activity kind CD_MZ_FINDGEM); a paid roll needs a paid entry left (PayEnterCount)
// and spends SinglePay yuanbao, and its reward counts `doubles` times. A roll whose cell's items the bag can't hold is refused
// (IB_NOT_ENOUGH_BAGPOS) before anything is spent or moved. The piece and the paid rolls go into the DBPlayer ext data.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class MazeService
    {
        const int ACT_MAZE = 8;
        const int CD_TYPE_ACTIVITY = 6, CD_MZ_FINDGEM = 3;

        static readonly Dictionary<Role, int[]> pieces_ = new Dictionary<Role, int[]>();     // {格子, 付费次数}
        readonly Random random_ = new Random();
        int free_, pay_, price_;

        public MazeService(Server server)
        {
            server.Register(ProtoID.C2SActivity, OnActivity);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Activity.txt"))
            {
                if (row["ID"] != ACT_MAZE.ToString())
                    continue;
                free_ = int.Parse(row["FreeEnterCount"]);
                pay_ = int.Parse(row["PayEnterCount"]);
                price_ = int.Parse(row["SinglePay"]);
            }
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (!Proto.C2SActivity.has_mazefindgem(msg) || session.Role == null)
                return;
            IntPtr req = Proto.C2SActivity.get_mazefindgem(msg);
            bool paid = Proto.C2SActivity.MazeFindGem.has_payrequest(req);
            if (!paid && !Proto.C2SActivity.MazeFindGem.has_freerequest(req))
                return;
            Role role = session.Role;
            int[] piece;
            if (!pieces_.TryGetValue(role, out piece))
                pieces_[role] = piece = new int[2];
            int entered = role.ActEnterCount.GetValueOrDefault(ACT_MAZE);
            if (paid ? piece[1] >= pay_ : entered >= free_)
            {
                DailyAwardService.Tell(session, StrDef.ENTER_COUNT_LIMIT, paid ? "maze paid roll (no paid roll left)" : "maze free roll (no free roll left)");
                return;
            }
            JsonElement config = DailyAwardService.Config("mazefindgemConfig");
            JsonElement cells = config.GetProperty("mazeConfig");
            int step = random_.Next(1, 7);
            int times = paid ? config.GetProperty("doubles").GetInt32() : 1;
            List<int[]> items = new List<int[]>();
            foreach (JsonElement item in cells[(piece[0] + step) % cells.GetArrayLength()].GetProperty("items").EnumerateArray())
                items.Add(new[] { item.GetProperty("id").GetInt32(), item.GetProperty("count").GetInt32() * times });
            if (!ItemService.HasRoom(role, items))
            {
                DailyAwardService.Tell(session, StrDef.IB_NOT_ENOUGH_BAGPOS, "maze " + (paid ? "paid" : "free") + " roll (die " + step + ", bag full)");
                return;
            }
            if (paid && !MiniGameService.Spend(session, price_))
            {
                DailyAwardService.Tell(session, StrDef.DUNGONE_AMOUNT_NOT_ENOUGH, "maze paid roll (yuanbao " + role.Ingot + " < " + price_ + ")");
                return;
            }
            piece[0] = (piece[0] + step) % cells.GetArrayLength();
            if (paid)
                piece[1]++;
            else
            {
                role.ActEnterCount[ACT_MAZE] = entered + 1;
                IntPtr misc = Proto.Misc.Create();
                Proto.Misc.set_subid(misc, Proto.Misc.set_cd);
                IntPtr cd = Proto.Misc.get_set_cd(misc);
                Proto.Misc.SetCD.set_type(cd, CD_TYPE_ACTIVITY);
                Proto.Misc.SetCD.set_kind(cd, CD_MZ_FINDGEM);
                Proto.Misc.SetCD.set_cd(cd, config.GetProperty("time_cd").GetInt32());
                session.Send(ProtoID.Misc, misc);
                Proto.Misc.Free(misc);
            }
            Console.WriteLine("GameServer: session {0}: maze {1} roll: die {2}, piece on cell {3}", session.NetId, paid ? "paid" : "free", step, piece[0]);
            foreach (int[] item in items)
                ItemService.GiveItem(session, item[0], item[1]);
            ItemService.AddExpMoney(session, cells[piece[0]].GetProperty("exp").GetInt32() * times, cells[piece[0]].GetProperty("money").GetInt32() * times);
            Console.WriteLine("GameServer: session {0}: maze cell {1}: exp +{2}, silver +{3} (level {4}, exp {5}, silver {6})", session.NetId, piece[0],
                cells[piece[0]].GetProperty("exp").GetInt32() * times, cells[piece[0]].GetProperty("money").GetInt32() * times, role.Level, role.Exp, role.Money);

            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr info = Proto.C2SActivity.MazeFindGem.get_info(Proto.C2SActivity.get_mazefindgem(answer));
            Proto.C2SActivity.MazeFindGem.Info.set_step(info, step);
            Proto.C2SActivity.MazeFindGem.Info.set_payreward_count(info, piece[1]);
            MiniGameService.SendActivity(session, answer);
        }

        // 写进主角数据 (DBPlayer ext) 的棋子格子和付费次数: 重新登录后客户端的棋盘接着走
        public static void WritePlayer(Role role, IntPtr player)
        {
            int[] piece;
            if (!pieces_.TryGetValue(role, out piece))
                return;
            IntPtr data = Proto.ExtData.get_mazefindgem_data(Proto.DBPlayer.get_ext(player));
            Proto.MazeFindGem.set_position(data, piece[0]);
            Proto.MazeFindGem.set_payreward_count(data, piece[1]);
        }
    }
}
