// Stand-in for the game server: the role's pets (ProtoID.C2SToy). After world entry the role's pets go out as ext data
// (UpdateExtData toy); toy_select sends a pet out (or back, when it is out already); remove_toy releases a pet that is
// not out (the one out is refused) and gives back data/gameconfig/toy_config.json's item by the pet's quality and level;
// feeding (feed_toy_request) eats the bag's materials (toy_config metralConfig exp each) until the pet reaches its last
// level of Toy.txt LevelConfig (NeedExp of a level: the exp to the next) and answers feed_toy_result.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    class PetService
    {
        const int EXT_TOY = 3;                   // UpdateExtData 的子类型 (宠物)
        const int FEED_RESULT = 3, TOY_SELECT = 6, REMOVE_TOY = 21;   // C2SToy 的回答 (客户端 OnSyncToyToProto)

        static readonly Dictionary<int, string> names_ = new Dictionary<int, string>();    // Toy.txt: id -> 名字
        static readonly Dictionary<int, int> qualities_ = new Dictionary<int, int>();      // Toy.txt: id -> 品质
        static readonly Dictionary<int, List<int>> needExp_ = new Dictionary<int, List<int>>();   // Toy.txt: id -> 各级升级要的经验

        public PetService(Server server)
        {
            server.Register(ProtoID.C2SToy, OnToy);
            server.EnteredWorld += SendPets;
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Toy.txt"))
            {
                names_[int.Parse(row["ID"])] = row["Name"];
                qualities_[int.Parse(row["ID"])] = int.Parse(row["Quality"]);
                needExp_[int.Parse(row["ID"])] = new List<int>();
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(row["LevelConfig"], "NeedExp=\"(\\d+)\""))
                    needExp_[int.Parse(row["ID"])].Add(int.Parse(m.Groups[1].Value));
            }
        }

        // 主角数据里出战的宠物 (没有出战的: -1)
        public static void WritePlayer(Role role, IntPtr player)
        {
            Native.set_toy_select(Proto.DBPlayer.get_ext(player), role.ToySelect);
        }

        static void SendPets(Session session)
        {
            IntPtr msg = Proto.UpdateExtData.Create();
            Proto.UpdateExtData.set_subid(msg, EXT_TOY);
            IntPtr toys = Proto.UpdateExtData.get_toy(msg);
            for (int i = 0; i < session.Role.Toys.Count; i++)
            {
                int[] pet = session.Role.Toys[i];
                if (pet == null)
                    continue;
                Proto.ToyArray.add_index(toys, i);
                IntPtr toy = Proto.ToyArray.add_toy(toys);
                Proto.ToyData.set_sn(toy, session.Role.Sn * 100L + i);
                Proto.ToyData.set_ref_id(toy, pet[0]);
                Proto.ToyData.set_name(toy, names_.ContainsKey(pet[0]) ? names_[pet[0]] : string.Empty);
                Proto.ToyData.set_level(toy, pet[1]);
                Proto.ToyData.set_exp(toy, pet[2]);
            }
            session.Send(ProtoID.UpdateExtData, msg);
            Proto.UpdateExtData.Free(msg);
        }

        static void Answer(Session session, int subid, int index)
        {
            IntPtr msg = Proto.C2SToy.Create();
            Proto.C2SToy.set_subid(msg, subid);
            Proto.Index.set_index(subid == TOY_SELECT ? Proto.C2SToy.get_toy_select(msg) : Proto.C2SToy.get_remove_toy(msg), index);
            session.Send(ProtoID.C2SToy, msg);
            Proto.C2SToy.Free(msg);
        }

        void OnToy(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            if (Proto.C2SToy.has_feed_toy_request(msg))
            {
                Feed(session, Proto.C2SToy.get_feed_toy_request(msg));
                return;
            }
            bool select = Proto.C2SToy.has_toy_select(msg);
            if (!select && !Proto.C2SToy.has_remove_toy(msg))
                return;
            int index = Proto.Index.get_index(select ? Proto.C2SToy.get_toy_select(msg) : Proto.C2SToy.get_remove_toy(msg));
            if (index < 0 || index >= role.Toys.Count || role.Toys[index] == null)
            {
                Console.WriteLine("GameServer: session {0}: pet {1}: no such pet", session.NetId, index);
                return;
            }
            if (select)
            {
                role.ToySelect = role.ToySelect == index ? -1 : index;
                Answer(session, TOY_SELECT, role.ToySelect);
                Console.WriteLine("GameServer: session {0}: pet {1} {2}", session.NetId, index, role.ToySelect == index ? "goes out" : "comes back");
            }
            else if (role.ToySelect == index)
                Console.WriteLine("GameServer: session {0}: release pet {1}: it is out", session.NetId, index);
            else
            {
                int[] pet = role.Toys[index];
                role.Toys[index] = null;
                Answer(session, REMOVE_TOY, index);
                Console.WriteLine("GameServer: session {0}: pet {1} released", session.NetId, index);
                JsonElement config = DailyAwardService.Config("toy_config");
                JsonElement back = config.GetProperty("removeBackConfig")[qualities_[pet[0]]].GetProperty("levelBack");
                int count = pet[1] < back.GetArrayLength() ? back[pet[1]].GetInt32() : 0;
                if (count > 0)
                    ItemService.GiveItem(session, config.GetProperty("toyRemoveItemId").GetInt32(), count);
            }
        }

        static void Feed(Session session, IntPtr req)
        {
            Role role = session.Role;
            int index = Proto.C2SToy.FeedToyRequest.get_toy_index(req);
            int[] pet = index >= 0 && index < role.Toys.Count ? role.Toys[index] : null;
            if (pet == null)
                return;
            List<int> need = needExp_[pet[0]];
            foreach (JsonElement metral in DailyAwardService.Config("toy_config").GetProperty("metralConfig").EnumerateArray())
            {
                for (int i = 0; i < Proto.C2SToy.FeedToyRequest.metrail_indexs_size(req); i++)
                {
                    int[] it = role.Bag.Find(x => x[0] == Proto.C2SToy.FeedToyRequest.get_metrail_indexs(req, i) && x[1] == metral.GetProperty("itemId").GetInt32());
                    int eaten = 0;
                    for (; it != null && eaten < it[2] && pet[1] < need.Count - 1; eaten++)
                    {
                        pet[2] += metral.GetProperty("exp").GetInt32();
                        for (; pet[1] < need.Count - 1 && pet[2] >= need[pet[1]]; pet[1]++)
                            pet[2] -= need[pet[1]];
                    }
                    if (eaten > 0)
                        ItemService.Take(session, it, eaten);
                }
            }
            IntPtr answer = Proto.C2SToy.Create();
            Proto.C2SToy.set_subid(answer, FEED_RESULT);
            IntPtr result = Proto.C2SToy.get_feed_toy_result(answer);
            Proto.C2SToy.FeedToyResult.set_toy_index(result, index);
            Proto.C2SToy.FeedToyResult.set_toy_level(result, pet[1]);
            Proto.C2SToy.FeedToyResult.set_toy_exp(result, pet[2]);
            session.Send(ProtoID.C2SToy, answer);
            Proto.C2SToy.Free(answer);
            Console.WriteLine("GameServer: session {0}: pet {1} fed: level {2}, exp {3}", session.NetId, index, pet[1], pet[2]);
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_ExtData_set_toy_select", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_toy_select(IntPtr obj, int val);
        }
    }
}
