// Stand-in for the game server: the rename-card request (ProtoID.C2SChangePlayerName: new name + bag index of the card).
// A refused rename is told to the player as a GameMessage (type Player, code = StrDef error code): a name some role
// already has (a role of an account or one the stand-in keeps online) -> NAME_REPEAT; no rename card (data/res/resource/Item.txt IK3 32) at that bag index -> ITEM_NOTENOUGH.
// Otherwise the card is used up and the role's new name goes out in a SyncEvent (changename).
using System;
using System.Collections.Generic;

namespace GameServer
{
    class RenameService
    {
        const int IK3_RENAME_CARD = 32;         // 客户端 BagUI: IK3 为 32 的物品打开改名卡界面

        readonly Server server_;
        readonly HashSet<int> cards_ = new HashSet<int>();

        public RenameService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SChangePlayerName, OnChangeName);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Item.txt"))
            {
                if (row["IK3"] == IK3_RENAME_CARD.ToString())
                    cards_.Add(int.Parse(row["ID"]));
            }
        }

        void OnChangeName(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            string name = Proto.C2SChangePlayerName.get_new_name(msg);
            int index = Proto.C2SChangePlayerName.get_item_index(msg);
            int[] card = session.Role.Bag.Find(i => i[0] == index && cards_.Contains(i[1]));
            int code = 0;
            if (OnlineRoles.Find(server_, r => r.Name == name) != null)     // 账号上的角色和一直在线的角色
                code = StrDef.NAME_REPEAT;
            if (code == 0 && card == null)
                code = StrDef.ITEM_NOTENOUGH;
            if (code != 0)
            {
                IntPtr gm = Proto.GameMessage.Create();
                Proto.GameMessage.set_type(gm, Proto.GameMessage.Type.Player);
                Proto.GameMessage.set_code(gm, code);
                session.Send(ProtoID.GameMessage, gm);
                Proto.GameMessage.Free(gm);
                Console.WriteLine("GameServer: session {0}: rename role {1} to {2} (card index {3}) refused: message code {4}",
                    session.NetId, session.Role.Sn, name, index, code);
                return;
            }

            ItemService.Take(session, card, 1);
            session.Role.Name = name;
            IntPtr sync = Proto.SyncEvent.Create();
            Proto.SyncEvent.set_sn(sync, session.Role.Sn);
            Proto.SyncEvent.ChangeName.set_name(Proto.SyncEvent.get_changename(sync), name);
            session.Send(ProtoID.SyncEvent, sync);
            Proto.SyncEvent.Free(sync);
            Console.WriteLine("GameServer: session {0}: role {1} renamed to {2}", session.NetId, session.Role.Sn, name);
        }
    }
}
