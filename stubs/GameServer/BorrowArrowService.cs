// Stand-in for the game server: borrow arrows (C2SActivity boat_arrow, activity 12), numbers from data/gameconfig/boat_arrow.json.
// enter_req (or begin_req) takes one of the role's entries a day (FreeCount; more are refused) and starts the game:
// begin_resp (the boat map and its start button are not in the repo, so entering starts it).
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class BorrowArrowService
    {
        const int ACT_BORROW_ARROW = 12;

        public BorrowArrowService(Server server)
        {
            server.Register(ProtoID.C2SActivity, OnActivity);
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (!Proto.C2SActivity.has_boat_arrow(msg) || session.Role == null)
                return;
            IntPtr req = Proto.C2SActivity.get_boat_arrow(msg);
            Role role = session.Role;
            JsonElement config = DailyAwardService.Config("boat_arrow");
            if (Proto.C2SActivity.BoatArrow.has_enter_req(req) || Proto.C2SActivity.BoatArrow.has_begin_req(req))
            {
                int entered = role.ActEnterCount.GetValueOrDefault(ACT_BORROW_ARROW), free = config.GetProperty("FreeCount").GetInt32();
                if (entered >= free)
                {
                    DailyAwardService.Tell(session, StrDef.ENTER_COUNT_LIMIT, "borrow arrows (" + entered + "/" + free + " entries used)");
                    return;
                }
                role.ActEnterCount[ACT_BORROW_ARROW] = entered + 1;
                IntPtr answer = Proto.C2SActivity.Create();
                Proto.C2SActivity.BoatArrow.get_begin_resp(Proto.C2SActivity.get_boat_arrow(answer));
                MiniGameService.SendActivity(session, answer);
                Console.WriteLine("GameServer: session {0}: borrow arrows starts ({1}/{2} entries), {3} s", session.NetId, entered + 1, free, config.GetProperty("Time").GetInt32());
            }
        }
    }
}
