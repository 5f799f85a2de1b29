// Stand-in for the game server: the role's wings (ProtoID.C2SWing). The wing function is open for a new role; the wing
// window asks for its ext data (UpdateExtData subid 1: the role's wing). A star-up (star_request) spends
// data/gameconfig/wing_config.json's starConfig money of the current star and adds a star (star_info_update); an
// advance (advance_request) takes the advanceConfig items of the current level from the bag (advance_info_update).
// Showing / hiding the wing (equip_wing / unequip_wing) sends the role's wing look (its advance level) and wing state; the
// role keeps the state (the world entry's PlayerBase carries both), and an advance while shown sends the new look.
using System;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    /// <summary>
    /// OnWing handles one request per message, checked in the order advance, show or hide, then
    /// star-up, and the role's WingAdvance, WingStar, WingShown and Money fields are the only
    /// state, read back later by OnExtData and WritePlayer. Both upgrades charge the config entry
    /// at the current level and refuse at the last entry of the array, so a four-entry starConfig
    /// stops at star 3.
    /// </summary>
    class WingService
    {
        const int EXT_WING = 1;                  // 客户端 EMExtType.MET_WING
        const int PROP_MONEY = 4;
        const int PROP_PLAYER_WING_STATE = 56;
        const int PROP_WING_APPRID = 61;

        public WingService(Server server)
        {
            server.Register(ProtoID.UpdateExtData, OnExtData);
            server.Register(ProtoID.C2SWing, OnWing);
        }

        void OnExtData(Session session, IntPtr msg)
        {
            if (session.Role == null || Proto.UpdateExtData.get_subid(msg) != EXT_WING)
                return;
            IntPtr answer = Proto.UpdateExtData.Create();
            Proto.UpdateExtData.set_subid(answer, EXT_WING);
            IntPtr wing = Proto.UpdateExtData.get_wing_data(answer);
            Proto.Wing.set_advance_level(wing, session.Role.WingAdvance);
            Proto.Wing.set_star_level(wing, session.Role.WingStar);
            session.Send(ProtoID.UpdateExtData, answer);
            Proto.UpdateExtData.Free(answer);
        }

        static void Advance(Session session)
        {
            Role role = session.Role;
            JsonElement levels = DailyAwardService.Config("wing_config").GetProperty("advanceConfig");
            int item = 0, count = 0;
            if (role.WingAdvance + 1 < levels.GetArrayLength())
            {
                item = levels[role.WingAdvance].GetProperty("itemId").GetInt32();
                count = levels[role.WingAdvance].GetProperty("itemCount").GetInt32();
            }
            int[] slot = role.Bag.Find(it => it[1] == item && it[2] >= count);
            if (count == 0 || slot == null)
            {
                Console.WriteLine("GameServer: session {0}: wing advance refused (level {1})", session.NetId, role.WingAdvance);
                return;
            }
            ItemService.Take(session, slot, count);
            role.WingAdvance++;
            IntPtr answer = Proto.C2SWing.Create();
            Proto.C2SWing.AdvanceInfoUpdate.set_advance_level(Proto.C2SWing.get_advance_info_update(answer), role.WingAdvance);
            session.Send(ProtoID.C2SWing, answer);
            Proto.C2SWing.Free(answer);
            if (role.WingShown)
                ItemService.SendProps(session, PROP_WING_APPRID, role.WingAdvance);
            Console.WriteLine("GameServer: session {0}: wing advances to level {1} for item {2} x{3}", session.NetId, role.WingAdvance, item, count);
        }

        void OnWing(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            if (Proto.C2SWing.has_advance_request(msg))
            {
                Advance(session);
                return;
            }
            if (Proto.C2SWing.has_equip_wing(msg) || Proto.C2SWing.has_unequip_wing(msg))
            {
                role.WingShown = Proto.C2SWing.has_equip_wing(msg);
                ItemService.SendProps(session, PROP_WING_APPRID, role.WingAdvance, PROP_PLAYER_WING_STATE, role.WingShown ? 1 : 0);
                Console.WriteLine("GameServer: session {0}: wing {1} shown {2}", session.NetId, role.WingAdvance, role.WingShown);
                return;
            }
            if (!Proto.C2SWing.has_star_request(msg))
                return;
            JsonElement stars = DailyAwardService.Config("wing_config").GetProperty("starConfig");
            int cost = role.WingStar + 1 < stars.GetArrayLength() ? stars[role.WingStar].GetProperty("money").GetInt32() : -1;
            if (cost < 0 || role.Money < cost)
            {
                Console.WriteLine("GameServer: session {0}: wing star-up refused (star {1}, silver {2})", session.NetId, role.WingStar, role.Money);
                return;
            }
            role.Money -= cost;
            ItemService.SendProps(session, PROP_MONEY, role.Money);
            role.WingStar++;
            IntPtr answer = Proto.C2SWing.Create();
            Proto.C2SWing.StarInfoUpdate.set_star_level(Proto.C2SWing.get_star_info_update(answer), role.WingStar);
            session.Send(ProtoID.C2SWing, answer);
            Proto.C2SWing.Free(answer);
            Console.WriteLine("GameServer: session {0}: wing up to star {1}, silver left {2}", session.NetId, role.WingStar, role.Money);
        }

        // 进入世界: PlayerBase 的翅膀状态和外观 (客户端 ClientRole.ReadBase)
        public static void WritePlayer(Role role, IntPtr player)
        {
            IntPtr b = Proto.DBPlayer.get_base(player);
            Native.set_wing_equiped(b, role.WingShown ? 1 : 0);
            Native.set_wing_apprid(b, role.WingAdvance);
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_wing_equiped", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_wing_equiped(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_PlayerBase_set_wing_apprid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_wing_apprid(IntPtr obj, int val);
        }
    }
}
