// Stand-in for the game server: the bless temple (C2SActivity bless_temple), numbers from data/gameconfig/bless_temple.json.
// obtain_req N draws once from button N (N+10: ten times): a single draw is free while the role has free draws of the
// button left (FreeCount a day), else it spends CostAmount yuanbao; ten draws spend TenEvenPumpCost. Each item is drawn from
// the button's Pool ({refid, weight}) and goes into the bag; the answer is new_obatin_resp {button, the items}. A draw
// needs a free bag slot for each item (else refused before anything is spent: IB_NOT_ENOUGH_BAGPOS, ten: RESERVED_TEN_BAG_SIZE).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace GameServer
{
    class BlessTempleService
    {
        readonly Dictionary<Role, int[]> used_ = new Dictionary<Role, int[]>();   // 各按钮已用的免费次数
        readonly Random random_ = new Random();

        public BlessTempleService(Server server)
        {
            server.Register(ProtoID.C2SActivity, OnActivity);
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (!Proto.C2SActivity.has_bless_temple(msg) || session.Role == null)
                return;
            IntPtr req = Proto.C2SActivity.get_bless_temple(msg);
            if (!Proto.C2SActivity.BlessTemple.has_obtain_req(req))
                return;
            int req_index = Proto.Index.get_index(Proto.C2SActivity.BlessTemple.get_obtain_req(req));
            int button = req_index % 10, times = req_index >= 10 ? 10 : 1;
            JsonElement buttons = DailyAwardService.Config("bless_temple").GetProperty("Btn");
            if (button >= buttons.GetArrayLength())
                return;
            JsonElement btn = buttons[button];
            int[] used;
            if (!used_.TryGetValue(session.Role, out used))
                used_[session.Role] = used = new int[buttons.GetArrayLength()];
            bool free = times == 1 && used[button] < btn.GetProperty("FreeCount").GetInt32();
            int cost = free ? 0 : btn.GetProperty(times == 1 ? "CostAmount" : "TenEvenPumpCost").GetInt32();
            if (session.Role.BagSize - session.Role.Bag.Count < times)
            {
                DailyAwardService.Tell(session, times == 10 ? StrDef.RESERVED_TEN_BAG_SIZE : StrDef.IB_NOT_ENOUGH_BAGPOS, "bless temple draw x" + times + " (bag full)");
                return;
            }
            if (!MiniGameService.Spend(session, cost))
            {
                DailyAwardService.Tell(session, StrDef.DUNGONE_AMOUNT_NOT_ENOUGH, "bless temple draw x" + times + " (yuanbao " + session.Role.Ingot + " < " + cost + ")");
                return;
            }
            if (free)
                used[button]++;
            JsonElement[] pool = btn.GetProperty("Pool").EnumerateArray().ToArray();
            int total = pool.Sum(p => p[1].GetInt32());
            IntPtr answer = Proto.C2SActivity.Create();
            IntPtr info = Proto.C2SActivity.BlessTemple.get_new_obatin_resp(Proto.C2SActivity.get_bless_temple(answer));
            Proto.C2SActivity.BlessTemple.NewObtainInfo.set_index(info, button);
            IntPtr items = Proto.C2SActivity.BlessTemple.NewObtainInfo.get_items_id(info);
            Console.WriteLine("GameServer: session {0}: bless temple draw x{1}: {2}", session.NetId, times, free ? "free" : cost + " yuanbao spent");
            for (int i = 0; i < times; i++)
            {
                int roll = random_.Next(total), k = 0;
                while ((roll -= pool[k][1].GetInt32()) >= 0)
                    k++;
                int refid = pool[k][0].GetInt32();
                Proto.IntArray.add_value(items, refid);
                ItemService.GiveItem(session, refid, 1);
            }
            MiniGameService.SendActivity(session, answer);
        }
    }
}
