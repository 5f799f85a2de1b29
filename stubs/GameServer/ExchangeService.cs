// Stand-in for the game server: the time-limited item exchange (C2SActivity time_limit_item_exchange, activity 62).
// The request names the item wanted (result_item_id); the row of gameconfig time_limit_item_exchange whose dest_item_id
// it is says what it costs: source_item_count of source_item_id are taken from the bag (from each cell holding it), dest_item_count
// of the item go in, and the answer (exchange_result) names the item. Missing materials: ITEM_NOTENOUGH; no bag room: AWARD_BAG_NOT_ENOUGH.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class ExchangeService
    {
        public ExchangeService(Server server)
        {
            server.Register(ProtoID.C2SActivity, OnActivity);
        }

        static void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.C2SActivity.has_time_limit_item_exchange(msg))
                return;
            IntPtr req = Proto.C2SActivity.TimeLimitItemExchange.get_exchange_request(Proto.C2SActivity.get_time_limit_item_exchange(msg));
            int dest = Proto.C2SActivity.TimeLimitItemExchange.ItemExchangeRequest.get_result_item_id(req), code = StrDef.INVALID_PARAMETER;
            foreach (JsonElement row in DailyAwardService.Config("time_limit_item_exchange").GetProperty("items").EnumerateArray())
            {
                if (row.GetProperty("dest_item_id").GetInt32() != dest)
                    continue;
                int source = row.GetProperty("source_item_id").GetInt32(), need = row.GetProperty("source_item_count").GetInt32(), count = row.GetProperty("dest_item_count").GetInt32();
                code = ItemService.Count(session.Role, source) < need ? StrDef.ITEM_NOTENOUGH : !ItemService.HasRoom(session.Role, new List<int[]> { new[] { dest, count } }) ? StrDef.AWARD_BAG_NOT_ENOUGH : 0;
                if (code != 0)
                    break;
                ItemService.TakeAll(session, source, need);       // 材料可能分在几格 (仓库取回的另占一格)
                ItemService.GiveItem(session, dest, count);
                IntPtr answer = Proto.C2SActivity.Create();
                IntPtr result = Proto.C2SActivity.TimeLimitItemExchange.get_exchange_result(Proto.C2SActivity.get_time_limit_item_exchange(answer));
                Proto.C2SActivity.TimeLimitItemExchange.ItemExchangeResult.set_result_item_id(result, dest);
                session.Send(ProtoID.C2SActivity, answer);
                Proto.C2SActivity.Free(answer);
                Console.WriteLine("GameServer: session {0}: role {1} exchanges {2} x{3} for item {4} x{5}", session.NetId, session.Role.Sn, source, need, dest, count);
                return;
            }
            DailyAwardService.Tell(session, code, "exchange for item " + dest + " refused");
        }
    }
}
