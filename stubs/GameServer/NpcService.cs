// Stand-in for the game server: the talking NPCs of a map. When the role's map is loaded (World show_player) the NPCs that
// data/res/resource/MapObjectConfig.txt places on it and that talk (Role.txt isNpcAI with npc_chat; not the story-dungeon
// NPC, whose first talk item is proc 1: DungeonService) enter at their MapObjectConfig position (sn 600000 + refid); they
// leave before the role moves to another map.
// A talk item whose proc the client does not handle itself sends NPCChat Chat (npc sn, item index): the NPC answers
// with its item's label as a map message (GameMessage Map, str). The online hook (C2SActivity online_hook, the hook
// NPC's window) moves the role to the hook map of the game config online_hook_conf for its level (the map with the
// highest MinLevel the role has; MiscOnLineHook's rule), below the lowest MinLevel it is refused (LEVEL_NOT_ENOUGH).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace GameServer
{
    class NpcService
    {
        const int NPC_SN = 600000, NPC_APPR = 20001;      // 用守城兵的模型
        const int LEVEL_NOT_ENOUGH = 625;                 // StrDef

        static readonly Dictionary<int, Dictionary<string, string>> roles_ = new Dictionary<int, Dictionary<string, string>>();
        static readonly List<Dictionary<string, string>> places_ = new List<Dictionary<string, string>>();
        static readonly List<Dictionary<string, string>> config_ = Server.ReadTable("res/resource/MapObjectConfig.txt").ToList();
        readonly List<int[]> hookMaps_ = new List<int[]>();     // online_hook_conf: {地图, 最低等级}

        static NpcService()
        {
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Role.txt"))
                roles_[int.Parse(row["ID"])] = row;
            foreach (Dictionary<string, string> row in config_)
            {
                Dictionary<string, string> role;
                if (roles_.TryGetValue(int.Parse(row["refid"]), out role) && role["isNpcAI"] == "1" && Procs(role).Length > 0 && Procs(role)[0] != 1)
                    places_.Add(row);
            }
        }

        public NpcService(Server server)
        {
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(Server.FindDataFile("gameconfig/online_hook_conf.json"))))
                hookMaps_.AddRange(doc.RootElement.GetProperty("Maps").EnumerateArray().Select(m => new[] { m.GetProperty("MapRefId").GetInt32(), m.GetProperty("MinLevel").GetInt32() }));
            server.Register(ProtoID.World, OnWorld);
            server.Register(ProtoID.NPCChat, OnNpcChat);
            server.Register(ProtoID.C2SActivity, OnActivity);
        }

        static int[] Procs(Dictionary<string, string> role)
        {
            return Regex.Matches(role["npc_chat"], "chat_proc_id=\"(\\d+)\"").Select(m => int.Parse(m.Groups[1].Value)).ToArray();
        }

        // MapObjectConfig.txt 在这张地图上放了这个角色 (守城兵、说书先生只在它们的地图上出现)
        internal static bool Places(int map, int refid)
        {
            return config_.Exists(r => r["map"] == map.ToString() && r["refid"] == refid.ToString());
        }

        static IEnumerable<Dictionary<string, string>> On(int map)
        {
            return places_.Where(r => r["map"] == map.ToString());
        }

        // 角色换地图之前 (DungeonService.MoveTo): 这张地图上的 NPC 离开
        internal static void LeaveMap(Session session)
        {
            foreach (Dictionary<string, string> row in On(session.Role.Map))
                DungeonService.Leave(session, NPC_SN + int.Parse(row["refid"]));
        }

        void OnWorld(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.World.has_show_player(msg))
                return;
            foreach (Dictionary<string, string> row in On(session.Role.Map))
            {
                int refid = int.Parse(row["refid"]);
                string[] pos = row["position"].Split(',');
                DungeonService.Enter(session, refid, NPC_APPR, NPC_SN + refid, roles_[refid]["Name"], float.Parse(pos[0]), float.Parse(pos[2]));
            }
        }

        // 客户端自己不处理的对话项: NPC 用这一项的文字答话
        void OnNpcChat(Session session, IntPtr msg)
        {
            IntPtr chat = Proto.NPCChat.get_client_message(msg);
            Dictionary<string, string> role;
            if (session.Role == null || Proto.NPCChat.ClientMessage.get_type(chat) != Proto.NPCChat.ClientMessageType.Chat
                || !roles_.TryGetValue(Proto.NPCChat.ClientMessage.get_npc_sn(chat) - NPC_SN, out role))
                return;
            int index = Proto.NPCChat.ClientMessage.get_index(chat);
            MatchCollection items = Regex.Matches(role["npc_chat"], "chat_proc_id=\"(\\d+)\" label=\"([^\"]*)\"");
            if (index < 0 || index >= items.Count)
                return;
            IntPtr gm = Proto.GameMessage.Create();
            Proto.GameMessage.set_type(gm, Proto.GameMessage.Type.Map);
            Proto.GameMessage.set_str(gm, role["Name"] + "：" + items[index].Groups[2].Value);
            session.Send(ProtoID.GameMessage, gm);
            Proto.GameMessage.Free(gm);
            Console.WriteLine("GameServer: session {0}: npc {1} {2} talk item {3} (proc {4} {5})", session.NetId, role["ID"], role["Name"], index,
                items[index].Groups[1].Value, items[index].Groups[2].Value);
        }

        // 在线挂机: 按等级进挂机地图
        void OnActivity(Session session, IntPtr msg)
        {
            if (session.Role == null || !Proto.C2SActivity.has_online_hook(msg))
                return;
            int[] map = hookMaps_.Where(m => m[1] <= session.Role.Level).OrderBy(m => m[1]).LastOrDefault();
            if (map == null)
            {
                DailyAwardService.Tell(session, LEVEL_NOT_ENOUGH, "online hook refused (level " + session.Role.Level + ")");
                return;
            }
            Console.WriteLine("GameServer: session {0}: online hook: role {1} (level {2}) goes to map {3}", session.NetId, session.Role.Sn, session.Role.Level, map[0]);
            QuestService.OnMapChange(session, false);
            DungeonService.MoveTo(session, map[0], 0, 0);
        }
    }
}
