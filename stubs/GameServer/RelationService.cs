// Stand-in for the game server: friends and blacklist (ProtoID.Relation). Each role's relations (other role sn -> bits:
// 1 friend, 2 black) are kept for the run. DigestList lists them (online: a kept-online role or one in the world); Add by
// sn or name puts the role in one list (leaving the other): a name no role has is NotFound, the role itself or a role
// already in that list AlreadyIn, a 21st entry ListFull; a kept-online role added as a friend adds the player back
// (BacameFriend); a friend added gets its online state (PeerOnlineChange). Delete takes a role out of the list; Info
// answers a role's digest by name (NotFound otherwise).
// A month card given to a friend (C2SActivity monthcard_presented) is a paid thing: the giver's month-card score comes
// from his recharge total, which stays 0 (WEALTH_NOT_ENOUGH) unless a test sets it (PRESENTE_MONTHCARD_SUCCESS).
using System;
using System.Collections.Generic;

namespace GameServer
{
    class RelationService
    {
        const int FRIEND = 1;
        const int MAX_LIST = 20;

        readonly Server server_;
        readonly Dictionary<int, Dictionary<int, int>> relations_ = new Dictionary<int, Dictionary<int, int>>();

        public RelationService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.Relation, OnRelation);
            server.Register(ProtoID.C2SActivity, OnMonthCard);
        }

        void OnMonthCard(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.C2SActivity.has_monthcard_presented(msg))
                return;
            int sn = Proto.C2SActivity.MonthCardPresented.get_sn(Proto.C2SActivity.get_monthcard_presented(msg));
            RechargeService.Purse purse;
            bool paid = RechargeService.Purses.TryGetValue(session.Role, out purse) && purse.Paid > 0;
            DailyAwardService.Tell(session, paid ? StrDef.PRESENTE_MONTHCARD_SUCCESS : StrDef.WEALTH_NOT_ENOUGH, "month card to " + sn);
        }

        Dictionary<int, int> Of(Role role)
        {
            Dictionary<int, int> list;
            if (!relations_.TryGetValue(role.Sn, out list))
                relations_[role.Sn] = list = new Dictionary<int, int>();
            return list;
        }

        void OnRelation(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            Role me = session.Role;
            Dictionary<int, int> list = Of(me);
            Proto.Relation.Action action = (Proto.Relation.Action)Proto.Relation.get_action(msg);
            int sn = Proto.Relation.get_sn(msg);
            int rs = Proto.Relation.get_rs(msg);
            string name = Proto.Relation.get_name(msg);
            Role other = OnlineRoles.Find(server_, r => sn != 0 ? r.Sn == sn : r.Name == name);
            Proto.Relation.ErrorCode error = Proto.Relation.ErrorCode.Success;
            IntPtr answer = Proto.Relation.Create();
            Proto.Relation.set_action(answer, (int)action);
            switch (action)
            {
                case Proto.Relation.Action.DigestList:
                    foreach (KeyValuePair<int, int> kv in list)
                    {
                        Role r = OnlineRoles.Find(server_, x => x.Sn == kv.Key);
                        IntPtr d = Proto.Relation.add_digests(answer);
                        Proto.RelationDigest.set_sn(d, r.Sn);
                        Proto.RelationDigest.set_name(d, r.Name);
                        Proto.RelationDigest.set_bits(d, kv.Value);
                        Proto.RelationDigest.set_level(d, r.Level);
                        Proto.RelationDigest.set_occupation(d, r.Occupation);
                        Proto.RelationDigest.set_camp(d, r.Camp);
                        Proto.RelationDigest.set_online(d, OnlineRoles.IsOnline(server_, r));
                    }
                    break;
                case Proto.Relation.Action.Add:
                    int bits;
                    if (other == null)
                        error = Proto.Relation.ErrorCode.NotFound;
                    else if (other == me || (list.TryGetValue(other.Sn, out bits) && bits == rs))
                        error = Proto.Relation.ErrorCode.AlreadyIn;
                    else if (!list.ContainsKey(other.Sn) && list.Count >= MAX_LIST)
                        error = Proto.Relation.ErrorCode.ListFull;
                    else
                    {
                        list[other.Sn] = rs;
                        WriteMem(Proto.Relation.get_mem(answer), other, rs);
                    }
                    Proto.Relation.set_rs(answer, rs);
                    break;
                case Proto.Relation.Action.Delete:
                    if (other == null || !list.Remove(other.Sn))
                        error = Proto.Relation.ErrorCode.NotFound;
                    else
                        Proto.Relation.set_name(answer, other.Name);
                    Proto.Relation.set_sn(answer, sn);
                    Proto.Relation.set_rs(answer, rs);
                    break;
                case Proto.Relation.Action.Info:
                    if (other == null)
                        error = Proto.Relation.ErrorCode.NotFound;
                    else
                        WriteMem(Proto.Relation.get_mem(answer), other, 0);
                    break;
                default:
                    Proto.Relation.Free(answer);
                    return;
            }
            Proto.Relation.set_errorcode(answer, (int)error);
            session.Send(ProtoID.Relation, answer);
            Proto.Relation.Free(answer);
            Console.WriteLine("GameServer: session {0}: relation {1} {2} rs {3}: {4}", session.NetId, action, other != null ? other.Name : name, rs, error);

            // 一直在线的角色被加为好友时也加回主角
            if (action == Proto.Relation.Action.Add && error == 0 && rs == FRIEND && server_.Online.Contains(other))
            {
                Of(other)[me.Sn] = FRIEND;
                answer = Proto.Relation.Create();
                Proto.Relation.set_action(answer, (int)Proto.Relation.Action.BacameFriend);
                WriteMem(Proto.Relation.get_mem(answer), other, FRIEND);
                session.Send(ProtoID.Relation, answer);
                Proto.Relation.Free(answer);
                Console.WriteLine("GameServer: session {0}: {1} adds {2} back", session.NetId, other.Name, me.Name);
            }
            // 加为好友的角色在不在线 (客户端加上时先当他在线)
            if (action == Proto.Relation.Action.Add && error == 0 && rs == FRIEND)
            {
                bool online = OnlineRoles.IsOnline(server_, other);
                answer = Proto.Relation.Create();
                Proto.Relation.set_action(answer, (int)Proto.Relation.Action.PeerOnlineChange);
                Proto.Relation.set_sn(answer, other.Sn);
                Proto.Relation.set_online(answer, online);
                session.Send(ProtoID.Relation, answer);
                Proto.Relation.Free(answer);
                Console.WriteLine("GameServer: session {0}: relation PeerOnlineChange {1}: {2}", session.NetId, other.Name, online ? "online" : "offline");
            }
        }

        static void WriteMem(IntPtr mem, Role role, int bits)
        {
            Proto.RelationMem.set_sn(mem, role.Sn);
            Proto.RelationMem.set_name(mem, role.Name);
            Proto.RelationMem.set_bits(mem, bits);
            Proto.RelationMem.set_your_level(mem, role.Level);
            Proto.RelationMem.set_your_occupation(mem, role.Occupation);
            Proto.RelationMem.set_your_camp(mem, role.Camp);
        }
    }
}
