// Stand-in for the game server: what falls on the ground and the boxes the maps hold. A monster the player strikes down
// (Server.KillHooks) on a map whose DropItem column (data/res/resource/Map.txt) names items drops a box 2 m from where the
// role's move ends: each item with its rate in percent (DropItem drop_item_list: box index, x, y). Picking the box up (DropItem
// pickup_item) puts its items into the bag when they all fit (pickup_item_result success, empty: the box is gone), else it is
// refused (not success: the client's BAG_NOSPACE_TO_PICKUP); a box the role has not on its map is answered empty. The map
// objects that MapObjectConfig.txt places (isRole 0: a MapObject.txt row, the chest) appear on their map when it is loaded
// (World show_player; Sync SEVT_ENTER_OBJ); opening one (Misc open_map_box: its sn) where the role's move ends, within
// REACH, gives its Data items (all fitting, else IB_NOT_ENOUGH_BAGPOS) and it leaves; once for each role. Those still there
// leave when the role changes maps (as the old map's NPCs and monsters do).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace GameServer
{
    class DropService
    {
        const int BOX_SN = 650000;              // 地图物件的 sn: BOX_SN + MapObjectConfig.txt ID
        const int BOX_APPR = 20001;             // 用守城兵的模型
        const float REACH = 3f;
        const int IB_NOT_ENOUGH_BAGPOS = 202;   // StrDef

        class Box
        {
            public int Map;
            public float X, Y;
            public List<int[]> Items = new List<int[]>();       // {物品refid, 数量}
        }

        static readonly Random random_ = new Random();
        readonly Dictionary<int, List<int[]>> drops_ = new Dictionary<int, List<int[]>>();        // Map.txt DropItem: 地图 -> {物品, 数量, rate}
        readonly Dictionary<int, List<int[]>> chests_ = new Dictionary<int, List<int[]>>();       // MapObject.txt Data: 物件 -> {物品, 数量}
        readonly List<Dictionary<string, string>> placed_ = new List<Dictionary<string, string>>();   // MapObjectConfig.txt 的物件 (isRole 0)
        readonly Dictionary<Role, Dictionary<int, Box>> boxes_ = new Dictionary<Role, Dictionary<int, Box>>();   // 地上的掉落箱: 序号 -> 箱子
        readonly Dictionary<Role, HashSet<int>> opened_ = new Dictionary<Role, HashSet<int>>();   // 开过的地图物件 (sn)
        static readonly Dictionary<Session, List<int>> shown_ = new Dictionary<Session, List<int>>();   // 发给会话的地图物件 (sn): 换地图时离开
        int lastBox_;

        public DropService(Server server)
        {
            server.KillHooks.Add(OnKill);
            server.MiscHooks.Add(OnMisc);
            server.Register(ProtoID.DropItem, OnDropItem);
            server.Register(ProtoID.World, OnWorld);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Map.txt"))
                drops_[int.Parse(row["ID"])] = Items(row["DropItem"], "item_count", "rate");
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/MapObject.txt"))
                chests_[int.Parse(row["ID"])] = Items(row["Data"], "count", null);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/MapObjectConfig.txt"))
                if (row["isRole"] == "0")
                    placed_.Add(row);
        }

        static List<int[]> Items(string xml, string count, string rate)
        {
            List<int[]> items = new List<int[]>();
            if (xml.Length == 0)
                return items;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                items.Add(new[] { int.Parse(item.GetAttribute("item_ref")), int.Parse(item.GetAttribute(count)), rate == null ? 100 : int.Parse(item.GetAttribute(rate)) });
            return items;
        }

        static float[] Where(Role role)
        {
            float[] dest;
            return MoveService.Dests.TryGetValue(role, out dest) ? dest : new[] { role.X, role.Y };
        }

        static string Names(List<int[]> items)
        {
            return string.Join(", ", items.ConvertAll(i => i[0] + " x" + i[1]));
        }

        // 击倒一只怪: 地图的 DropItem 各按 rate (百分比) 掉, 掉了的装进一个箱子放在主角脚下
        void OnKill(Session session, int refid)
        {
            Role role = session.Role;
            List<int[]> drops;
            if (!drops_.TryGetValue(role.Map, out drops))
                return;
            double angle = (lastBox_ + 1) * 2.4;        // 箱子落在主角周围 2 米, 一个一个错开
            Box box = new Box { Map = role.Map, X = Where(role)[0] + 2f * (float)Math.Cos(angle), Y = Where(role)[1] + 2f * (float)Math.Sin(angle) };
            foreach (int[] drop in drops)
                if (random_.Next(100) < drop[2])
                    box.Items.Add(new[] { drop[0], drop[1] });
            if (box.Items.Count == 0)
                return;
            if (!boxes_.ContainsKey(role))
                boxes_[role] = new Dictionary<int, Box>();
            boxes_[role][++lastBox_] = box;
            IntPtr msg = Proto.DropItem.Create();
            Proto.DropItem.set_subid(msg, Proto.DropItem.drop_item_list);
            IntPtr list = Proto.DropItem.get_drop_item_list(msg);
            Proto.DropItem.DropItemList.set_container_sn(list, lastBox_);
            Proto.DropItem.DropItemList.set_box_index(list, lastBox_);
            Proto.DropItem.DropItemList.set_x(list, box.X);
            Proto.DropItem.DropItemList.set_y(list, box.Y);
            Proto.DropItem.DropItemList.set_show_box(list, true);
            Proto.DropItem.DropItemList.set_money(list, false);
            session.Send(ProtoID.DropItem, msg);
            Proto.DropItem.Free(msg);
            Console.WriteLine("GameServer: session {0}: monster {1} drops box {2} at ({3:0.0}, {4:0.0}) on map {5}: {6}", session.NetId, refid, lastBox_, box.X, box.Y, box.Map, Names(box.Items));
        }

        // 拾取掉落箱: 箱子在主角的地图上、背包放得下它的全部物品才拾取
        void OnDropItem(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null || !Proto.DropItem.has_pickup_item(msg))
                return;
            int index = Proto.DropItem.PickupItem.get_box_index(Proto.DropItem.get_pickup_item(msg));
            Box box = null;
            Dictionary<int, Box> mine;
            if (boxes_.TryGetValue(role, out mine) && mine.TryGetValue(index, out box) && box.Map != role.Map)
                box = null;
            bool room = box != null && ItemService.HasRoom(role, box.Items);
            IntPtr answer = Proto.DropItem.Create();
            Proto.DropItem.set_subid(answer, Proto.DropItem.pickup_item_result);
            IntPtr result = Proto.DropItem.get_pickup_item_result(answer);
            Proto.DropItem.PickupItemResult.set_box_index(result, index);
            Proto.DropItem.PickupItemResult.set_player_sn(result, role.Sn);
            Proto.DropItem.PickupItemResult.set_success(result, room);
            Proto.DropItem.PickupItemResult.set_empty(result, box == null || room);
            if (room)
            {
                Proto.DropItem.PickupItemResult.set_item_ref(result, box.Items[0][0]);
                Proto.DropItem.PickupItemResult.set_item_count(result, box.Items[0][1]);
                mine.Remove(index);
                foreach (int[] item in box.Items)
                    ItemService.GiveItem(session, item[0], item[1]);
            }
            session.Send(ProtoID.DropItem, answer);
            Proto.DropItem.Free(answer);
            Console.WriteLine("GameServer: session {0}: role {1} picks up box {2}: {3}", session.NetId, role.Sn, index,
                box == null ? "no such box here" : room ? Names(box.Items) : "refused, the bag is full");
        }

        // 地图载入完: 这张地图上的物件 (没开过的) 出现
        void OnWorld(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null || !Proto.World.has_show_player(msg))
                return;
            foreach (Dictionary<string, string> row in placed_)
            {
                int sn = BOX_SN + int.Parse(row["ID"]);
                if (row["map"] != role.Map.ToString() || (opened_.ContainsKey(role) && opened_[role].Contains(sn)))
                    continue;
                string[] pos = row["position"].Split(',');
                IntPtr sync = Proto.Sync.Create();
                Proto.Sync.set_subid(sync, (int)Proto.Sync.EventType.SEVT_ENTER_OBJ);
                IntPtr appear = Proto.Sync.get_enter_object(sync);
                MapObjectAppear.set_sn(appear, sn);
                MapObjectAppear.set_refid(appear, int.Parse(row["refid"]));
                MapObjectAppear.set_apprid(appear, BOX_APPR);
                MapObjectAppear.set_x(appear, float.Parse(pos[0]));
                MapObjectAppear.set_y(appear, float.Parse(pos[2]));
                session.Send(ProtoID.Sync, sync);
                Proto.Sync.Free(sync);
                if (!shown_.ContainsKey(session))
                    shown_[session] = new List<int>();
                shown_[session].Add(sn);
                Console.WriteLine("GameServer: session {0}: map object {1} ({2}) appears at ({3}, {4}) on map {5}", session.NetId, sn, row["refid"], pos[0], pos[2], role.Map);
            }
        }

        // 换地图: 旧地图上发过的物件离开 (开过的客户端已销毁)
        internal static void LeaveMap(Session session)
        {
            List<int> shown;
            if (shown_.TryGetValue(session, out shown))
                foreach (int sn in shown)
                    DungeonService.Leave(session, sn);
            shown_.Remove(session);
        }

        // 打开地图物件: 它在主角的地图上、主角这次移动停在它旁边, 背包放得下它的 Data 物品
        bool OnMisc(Session session, IntPtr msg)
        {
            if (!Proto.Misc.has_open_map_box(msg))
                return false;
            Role role = session.Role;
            int sn = Proto.Misc.OpenMapBox.get_sn(Proto.Misc.get_open_map_box(msg));
            Dictionary<string, string> row = placed_.Find(r => BOX_SN + int.Parse(r["ID"]) == sn && r["map"] == role.Map.ToString());
            if (!opened_.ContainsKey(role))
                opened_[role] = new HashSet<int>();
            string what = "open map object " + sn;
            if (row == null || opened_[role].Contains(sn))
            {
                Console.WriteLine("GameServer: session {0}: {1}: not on map {2}", session.NetId, what, role.Map);
                return true;
            }
            string[] pos = row["position"].Split(',');
            float dx = Where(role)[0] - float.Parse(pos[0]), dy = Where(role)[1] - float.Parse(pos[2]);
            List<int[]> items = chests_[int.Parse(row["refid"])];
            if (dx * dx + dy * dy > REACH * REACH)
                Console.WriteLine("GameServer: session {0}: {1}: the role is not there", session.NetId, what);
            else if (!ItemService.HasRoom(role, items))
                DailyAwardService.Tell(session, IB_NOT_ENOUGH_BAGPOS, what + " refused, the bag is full");
            else
            {
                opened_[role].Add(sn);
                Console.WriteLine("GameServer: session {0}: {1} ({2}): {3}", session.NetId, what, row["refid"], Names(items));
                foreach (int[] item in items)
                    ItemService.GiveItem(session, item[0], item[1]);
                DungeonService.Leave(session, sn);
            }
            return true;
        }

        // 地图物件出现 (Proto.MapObjectAppear) 要写的字段; 游戏的绑定只读
        static class MapObjectAppear
        {
            [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_set_sn", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_sn(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_set_refid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_refid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_set_apprid", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_apprid(IntPtr obj, int val);
            [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_set_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_x(IntPtr obj, float val);
            [DllImport("libproto", EntryPoint = "Proto_MapObjectAppear_set_y", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_y(IntPtr obj, float val);
        }
    }
}
