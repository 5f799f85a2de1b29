// Stand-in for the game server: palace treasure (C2SActivity palace_treasure). The vase's items are the drop table
// (DropAward column of data/res/resource/Map.txt) of the palace map that the role's level gives (MapInfos of the config
// data/gameconfig/palace_treasure_config.json); select_award N puts row N's item into the bag, each row once a day
// (enter_dungeon moves the role to that map, counted as the activity maps of ActivityService: Activity.txt 15's
// FreeEnterCount a day, set_enter sent, refused 717); a row taken before or not in the table is refused.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Xml;

namespace GameServer
{
    class PalaceTreasureService
    {
        readonly Dictionary<int, List<int[]>> drops_ = new Dictionary<int, List<int[]>>();     // 地图 -> {物品, 数量}
        readonly Dictionary<Role, HashSet<int>> taken_ = new Dictionary<Role, HashSet<int>>();     // 今天拿过的掉落
        readonly Server server_;
        const int ACTIVITY = 15;                            // Activity.txt 皇宫夺宝

        public PalaceTreasureService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SActivity, OnActivity);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Map.txt"))
            {
                string xml;
                if (!row.TryGetValue("DropAward", out xml) || xml.Length == 0)
                    continue;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                List<int[]> items = new List<int[]>();
                foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                    items.Add(new[] { int.Parse(item.GetAttribute("item_ref")), int.Parse(item.GetAttribute("item_count")) });
                drops_[int.Parse(row["ID"])] = items;
            }
        }

        void OnActivity(Session session, IntPtr msg)
        {
            if (!Proto.C2SActivity.has_palace_treasure(msg) || session.Role == null)
                return;
            IntPtr req = Proto.C2SActivity.get_palace_treasure(msg);
            Role role = session.Role;
            if (!taken_.ContainsKey(role))
                taken_[role] = new HashSet<int>();
            int map = -1;
            foreach (JsonElement info in DailyAwardService.Config("palace_treasure_config").GetProperty("MapInfos").EnumerateArray())
                if (role.Level >= info.GetProperty("MinLevel").GetInt32())
                    map = info.GetProperty("MapId").GetInt32();
            // 活动列表的前往 (enter_dungeon): 同活动地图 (ActivityService) 记次数, 角色进等级的皇宫地图 (离开回原处)
            if (Proto.C2SActivity.PalaceTreasure.has_enter_dungeon(req))
                ActivityService.Of(server_).EnterMap(session, ACTIVITY, map, map > 0 ? 0 : StrDef.DUNGONE_LEVEL_NOT_ENOUGH);
            if (!Proto.C2SActivity.PalaceTreasure.has_select_award(req))
                return;
            int index = Proto.C2SActivity.PalaceTreasure.SelectAwardInfo.get_select_index(Proto.C2SActivity.PalaceTreasure.get_select_award(req));
            List<int[]> items;
            if (!drops_.TryGetValue(map, out items) || index < 0 || index >= items.Count || !taken_[role].Add(index))
            {
                Console.WriteLine("GameServer: session {0}: palace treasure item {1} of map {2} refused", session.NetId, index, map);
                return;
            }
            Console.WriteLine("GameServer: session {0}: palace treasure item {1} of map {2} collected", session.NetId, index, map);
            ItemService.GiveItem(session, items[index][0], items[index][1]);
        }
    }
}
