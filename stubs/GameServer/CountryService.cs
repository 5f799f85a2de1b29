// Stand-in for the game server: country (ProtoID.C2SCountry). A camp's king is its first role made on an account (the
// lowest sn); the official list (request_official_list) names the kings and tells the king his post (Property
// PROP_OFFICIAL_POSITION 1). The king's privileges each answer a GameMessage: the gift (to the camp's roles in the
// world), the country task, the king's outfit, a ban on a role of his camp (DISABLE_CHAT_FAIL for a name no role has,
// COUNTRY_DISABLECHAT_CAMP_ERROR for another camp); a role that is not king gets GROUP_NOT_PERMISSION (权限不足).
using System;
using System.Collections.Generic;

namespace GameServer
{
    class CountryService
    {
        const int KING = 1;                      // MiscCountryConfig.COUNTRY_KING
        const int PROP_OFFICIAL_POSITION = 63;
        const int NOT_PERMISSION = 1038;         // StrDef
        const int DISABLE_CHAT_FAIL = 907;
        const int CAMP_ERROR = 1113;
        const int DISABLE_CHAT_SUCCESS = 1116;

        readonly Server server_;

        public CountryService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SCountry, OnCountry);
        }

        Role KingOf(int camp)
        {
            Role king = null;
            foreach (Account a in server_.Accounts.Values)
            {
                foreach (Role r in a.Roles)
                {
                    if (r.Camp == camp && (king == null || r.Sn < king.Sn))
                        king = r;
                }
            }
            return king;
        }

        void OnCountry(Session session, IntPtr msg)
        {
            Role me = session.Role;
            if (me == null)
                return;
            bool king = KingOf(me.Camp) == me;
            if (Proto.C2SCountry.has_request_official_list(msg))
            {
                IntPtr answer = Proto.C2SCountry.Create();
                Proto.C2SCountry.set_subid(answer, 7);
                IntPtr list = Proto.C2SCountry.get_official_list(answer);
                Role k = KingOf(me.Camp);
                if (k != null)
                {
                    IntPtr op = Proto.OfficialPositionList.add_op(list);
                    Proto.OfficialPosition.set_name(op, k.Name);
                    Proto.OfficialPosition.set_player_sn(op, k.Sn);
                    Proto.OfficialPosition.set_op_id(op, KING);
                    Proto.OfficialPosition.set_occupation(op, k.Occupation);
                    Proto.OfficialPosition.set_level(op, k.Level);
                }
                session.Send(ProtoID.C2SCountry, answer);
                Proto.C2SCountry.Free(answer);
                IntPtr prop = Proto.Property.Create();
                Proto.Property.add_type(prop, PROP_OFFICIAL_POSITION);
                Proto.Property.add_value(prop, king ? KING : 0);
                session.Send(ProtoID.Property, prop);
                Proto.Property.Free(prop);
                Console.WriteLine("GameServer: session {0}: official list of camp {1}: king {2}", session.NetId, me.Camp, k != null ? k.Name : "none");
                return;
            }
            string what = Proto.C2SCountry.has_send_king_gift(msg) ? "king gift" : Proto.C2SCountry.has_publish_quest(msg) ? "country task"
                        : Proto.C2SCountry.has_king_attired(msg) ? "king outfit" : Proto.C2SCountry.has_disable_chat(msg) ? "ban" : null;
            if (what == null)
                return;
            if (!king)
            {
                TeamService.Tell(session, what + " of " + me.Name + " refused", NOT_PERMISSION, null);
                return;
            }
            string text = null;
            int code = 0;
            if (Proto.C2SCountry.has_disable_chat(msg))
            {
                string name = Proto.C2SCountry.DisableChat.get_player_name(Proto.C2SCountry.get_disable_chat(msg));
                Role target = OnlineRoles.Find(server_, r => r.Name == name);
                code = target == null ? DISABLE_CHAT_FAIL : target.Camp != me.Camp ? CAMP_ERROR : DISABLE_CHAT_SUCCESS;
                what += " " + name;
            }
            else if (Proto.C2SCountry.has_send_king_gift(msg))
            {
                List<Session> camp = server_.Sessions.FindAll(s => s.Role != null && s.Role.Camp == me.Camp);
                text = "国王礼包已发放给本国 " + camp.Count + " 名在线玩家";
            }
            else
                text = Proto.C2SCountry.has_publish_quest(msg) ? "国家任务已发布" : "已换上国王装扮";
            TeamService.Tell(session, what, code, text);
        }
    }
}
