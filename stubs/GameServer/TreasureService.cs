// Stand-in for the game server: treasure maps (items of IK3 40, used from the bag: C2SItem use_item). A map without a dig
// spot gets the role's map's spot of data/server/treasury.json: the bag slot is sent again with the location limit
// (flag HasLocLimit, data1..4 = map, x, y, radius), which the client's compass and icon read. Used at the spot (the role's
// position within the radius) the map is dug up: one item of the map's DropItem (Item.txt, by rate) goes into the bag,
// the map is used up and a TreasuryMessage (item) tells the client. The player's stop (a move to where he is) is
// confirmed to him (SyncEvent pos MoveDone): the client's compass and icon reckon from that position.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Xml;

namespace GameServer
{
    class TreasureService
    {
        const int IK3_TREASURE = 40, FLAG_LOC_LIMIT = 1;

        readonly Dictionary<int[], int[]> spots_ = new Dictionary<int[], int[]>();     // 背包里的藏宝图 -> {地图, x, y, 半径}
        readonly Random random_ = new Random();

        [DllImport("libproto", EntryPoint = "Proto_TreasuryMessage_Details_set_rare", CallingConvention = CallingConvention.Cdecl)]
        static extern void set_rare(IntPtr obj, int val);

        public TreasureService(Server server)
        {
            server.Register(ProtoID.C2SItem, OnItem);
            server.Register(ProtoID.Move, OnMove);
        }

        // 主角停下 (走到他所在处): 确认他的位置 (SyncEvent pos MoveDone), 客户端的藏宝图罗盘和图标按它算距离
        static void OnMove(Session session, IntPtr msg)
        {
            if (session.Role == null || Proto.Move.get_x(msg) != Proto.Move.get_cur_x(msg) || Proto.Move.get_y(msg) != Proto.Move.get_cur_y(msg))
                return;
            IntPtr sync = Proto.SyncEvent.Create();
            Proto.SyncEvent.set_sn(sync, session.Role.Sn);
            IntPtr pos = Proto.SyncEvent.add_pos(sync);
            Proto.SyncEvent.Position.set_type(pos, Proto.SyncEvent.Position.Type.MoveDone);
            Proto.SyncEvent.Position.set_cur_x(pos, session.Role.X);
            Proto.SyncEvent.Position.set_cur_y(pos, session.Role.Y);
            session.Send(ProtoID.SyncEvent, sync);
            Proto.SyncEvent.Free(sync);
        }

        void OnItem(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null || !Proto.C2SItem.has_use_item(msg) || Proto.C2SItem.get_bag_type(msg) != 0)
                return;
            int index = Proto.C2SItem.UseItem.get_index(Proto.C2SItem.get_use_item(msg));
            int[] it = role.Bag.Find(i => i[0] == index);
            Dictionary<string, string> row;
            if (it == null || !ItemService.Items.TryGetValue(it[1], out row) || row["IK3"] != IK3_TREASURE.ToString())
                return;
            int[] spot;
            if (!spots_.TryGetValue(it, out spot))
            {
                JsonElement s = JsonDocument.Parse(File.ReadAllText(Server.FindDataFile("server/treasury.json"))).RootElement.GetProperty("Spots")
                    .EnumerateArray().First(e => e.GetProperty("Map").GetInt32() == role.Map);
                spots_[it] = spot = new[] { role.Map, s.GetProperty("X").GetInt32(), s.GetProperty("Y").GetInt32(), s.GetProperty("Radius").GetInt32() };
                IntPtr add = Proto.C2SItem.Create();
                Proto.C2SItem.set_subid(add, Proto.C2SItem.add_item);
                Proto.C2SItem.set_bag_type(add, 0);
                IntPtr a = Proto.C2SItem.get_add_item(add);
                Proto.C2SItem.AddItem.set_index(a, it[0]);
                IntPtr item = Proto.C2SItem.AddItem.get_item(a);
                ItemService.WriteItem(item, it);
                Proto.Item.set_flag(item, FLAG_LOC_LIMIT);
                Proto.Item.set_data1(item, spot[0]);
                Proto.Item.set_data2(item, spot[1]);
                Proto.Item.set_data3(item, spot[2]);
                Proto.Item.set_data4(item, spot[3]);
                session.Send(ProtoID.C2SItem, add);
                Proto.C2SItem.Free(add);
                Console.WriteLine("GameServer: session {0}: treasure map at slot {1}: dig spot on map {2} at ({3}, {4}), radius {5}", session.NetId, it[0], spot[0], spot[1], spot[2], spot[3]);
                return;
            }
            double dx = spot[1] - role.X, dy = spot[2] - role.Y;
            if (spot[0] != role.Map || Math.Sqrt(dx * dx + dy * dy) > spot[3])
            {
                Console.WriteLine("GameServer: session {0}: treasure map: role {1} at ({2}, {3}) is not at the dig spot", session.NetId, role.Sn, role.X, role.Y);
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(row["DropItem"]);
            XmlElement[] drops = doc.DocumentElement.SelectNodes("item").Cast<XmlElement>().ToArray();
            int roll = random_.Next(drops.Sum(d => int.Parse(d.GetAttribute("rate")))), k = 0;
            while ((roll -= int.Parse(drops[k].GetAttribute("rate"))) >= 0)
                k++;
            int refid = int.Parse(drops[k].GetAttribute("item_ref")), count = int.Parse(drops[k].GetAttribute("item_count"));
            spots_.Remove(it);
            ItemService.Take(session, it, 1);
            ItemService.GiveItem(session, refid, count);
            IntPtr tm = Proto.TreasuryMessage.Create();
            Proto.TreasuryMessage.set_type(tm, Proto.TreasuryMessage.Type.item);
            IntPtr d = Proto.TreasuryMessage.get_details(tm);
            Proto.TreasuryMessage.Details.set_name(d, role.Name);
            Proto.TreasuryMessage.Details.set_item_id(d, refid);
            Proto.TreasuryMessage.Details.set_item_count(d, count);
            set_rare(d, 1);
            session.Send(ProtoID.TreasuryMessage, tm);
            Proto.TreasuryMessage.Free(tm);
            Console.WriteLine("GameServer: session {0}: treasure dug up at ({1}, {2}): item {3} x{4}", session.NetId, spot[1], spot[2], refid, count);
        }
    }
}
