// Stand-in for the game server: the role's pets (ProtoID.C2SToy). After world entry the role's pets go out as ext data
// (UpdateExtData toy); toy_select sends a pet out (or back, when it is out already); remove_toy releases a pet that is
// not out (the one out is refused, so is the role's last one: HAS_ONLY_ONE_TOY) and gives back
// data/gameconfig/toy_config.json's item by the pet's quality and level (no room in the bag for it: refused, PACKSPACE_NOT_ENOUGH);
// feeding (feed_toy_request) eats the bag's materials (toy_config metralConfig exp each) until the pet reaches its last
// level of Toy.txt LevelConfig (NeedExp of a level: the exp to the next) and answers feed_toy_result; feeding by amount
// (feed_toy_by_amount_request) raises it a level for the level's AmountLevelUpCost yuanbao. A pet knows toy_config's
// skillConfig skills from level 1; a skill eats the materials (feed_skill_request) or the yuanbao (feed_toyskill_by_amount_request)
// of its Skill.txt level_effect cost (the exp, or the yuanbao, to the next level; as the client's ToySkill) up to the pet's
// level (feed_skill_result). Renaming (change_toy_name_request): an empty name is refused (TOY_CHANGE_NAME_FAIL), so is
// one a pet of a role the stand-in keeps carries (NAME_REPEAT).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace GameServer
{
    class PetService
    {
        const int EXT_TOY = 3;                   // UpdateExtData 的子类型 (宠物)
        const int FEED_RESULT = 3, TOY_SELECT = 6, FEED_SKILL_RESULT = 11, CHANGE_NAME = 14, REMOVE_TOY = 21;   // C2SToy 的回答 (客户端 OnSyncToyToProto)

        static readonly Dictionary<int, string> names_ = new Dictionary<int, string>();    // Toy.txt: id -> 名字
        static readonly Dictionary<int, int> qualities_ = new Dictionary<int, int>();      // Toy.txt: id -> 品质
        static readonly Dictionary<int, List<int>> needExp_ = new Dictionary<int, List<int>>();   // Toy.txt: id -> 各级升级要的经验
        static readonly Dictionary<int, List<int>> amountCost_ = new Dictionary<int, List<int>>();   // Toy.txt: id -> 各级元宝升级消耗
        static readonly Dictionary<int[], List<int[]>> skills_ = new Dictionary<int[], List<int[]>>();   // 宠物 -> 技能 {refid, 等级, 经验}
        static readonly Dictionary<int[], string> renamed_ = new Dictionary<int[], string>();    // 改过名的宠物
        readonly Server server_;

        public PetService(Server server)
        {
            server_ = server;
            server.Register(ProtoID.C2SToy, OnToy);
            server.EnteredWorld += SendPets;
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Toy.txt"))
            {
                names_[int.Parse(row["ID"])] = row["Name"];
                qualities_[int.Parse(row["ID"])] = int.Parse(row["Quality"]);
                needExp_[int.Parse(row["ID"])] = new List<int>();
                amountCost_[int.Parse(row["ID"])] = new List<int>();
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(row["LevelConfig"], "<item [^>]*>"))
                {
                    needExp_[int.Parse(row["ID"])].Add(Attr(m.Value, "NeedExp"));
                    amountCost_[int.Parse(row["ID"])].Add(Attr(m.Value, "AmountLevelUpCost"));
                }
            }
        }

        static int Attr(string item, string name)
        {
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(item, " " + name + "=\"(\\d+)\"");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        static string Name(int[] pet)
        {
            return renamed_.ContainsKey(pet) ? renamed_[pet] : names_.ContainsKey(pet[0]) ? names_[pet[0]] : string.Empty;
        }

        // 宠物的技能: toy_config 的 skillConfig, 从 1 级起
        static List<int[]> Skills(int[] pet)
        {
            if (!skills_.ContainsKey(pet))
            {
                skills_[pet] = new List<int[]>();
                foreach (JsonElement c in DailyAwardService.Config("toy_config").GetProperty("skillConfig").EnumerateArray())
                    skills_[pet].Add(new[] { c.GetProperty("skillID").GetInt32(), 1, 0 });
            }
            return skills_[pet];
        }

        // Skill.txt level_effect 各项的 cost (客户端 ToySkill: 第 L 项是 L 级升下一级的经验, 也是元宝)
        static List<int> SkillCosts(int refid)
        {
            List<int> costs = new List<int>();
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/Skill.txt"))
                if (row["ID"] == refid.ToString())
                    foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(row["level_effect"], "<item [^>]*>"))
                        costs.Add(Attr(m.Value, "cost"));
            return costs;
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
                Proto.ToyData.set_name(toy, Name(pet));
                Proto.ToyData.set_level(toy, pet[1]);
                Proto.ToyData.set_exp(toy, pet[2]);
                List<int[]> skills = Skills(pet);
                for (int k = 0; k < skills.Count; k++)
                {
                    Proto.ToySkillArray.add_index(Proto.ToyData.get_skills(toy), k);
                    IntPtr skill = Proto.ToySkillArray.add_skill(Proto.ToyData.get_skills(toy));
                    Proto.ToySkillData.set_ref_id(skill, skills[k][0]);
                    Proto.ToySkillData.set_level(skill, skills[k][1]);
                    Proto.ToySkillData.set_exp(skill, skills[k][2]);
                }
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
            if (Proto.C2SToy.has_feed_toy_by_amount_request(msg))
            {
                AmountFeed(session, Proto.Index.get_index(Proto.C2SToy.get_feed_toy_by_amount_request(msg)));
                return;
            }
            if (Proto.C2SToy.has_feed_skill_request(msg) || Proto.C2SToy.has_feed_toyskill_by_amount_request(msg))
            {
                FeedSkill(session, msg);
                return;
            }
            if (Proto.C2SToy.has_change_toy_name_request(msg))
            {
                Rename(session, Proto.C2SToy.get_change_toy_name_request(msg));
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
            else if (role.Toys.FindAll(t => t != null).Count == 1)
                DailyAwardService.Tell(session, StrDef.HAS_ONLY_ONE_TOY, "release pet " + index + " refused");     // 只剩这一只
            else
            {
                int[] pet = role.Toys[index];
                JsonElement config = DailyAwardService.Config("toy_config");
                JsonElement back = config.GetProperty("removeBackConfig")[qualities_[pet[0]]].GetProperty("levelBack");
                int count = pet[1] < back.GetArrayLength() ? back[pet[1]].GetInt32() : 0;
                if (count > 0 && !ItemService.HasRoom(role, new List<int[]> { new[] { config.GetProperty("toyRemoveItemId").GetInt32(), count } }))
                {
                    DailyAwardService.Tell(session, StrDef.PACKSPACE_NOT_ENOUGH, "release pet " + index + " refused");     // 返还的放不下: 宠物还在
                    return;
                }
                role.Toys[index] = null;
                Answer(session, REMOVE_TOY, index);
                Console.WriteLine("GameServer: session {0}: pet {1} released", session.NetId, index);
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
            SendFed(session, index, pet);
            Console.WriteLine("GameServer: session {0}: pet {1} fed: level {2}, exp {3}", session.NetId, index, pet[1], pet[2]);
        }

        static void SendFed(Session session, int index, int[] pet)
        {
            IntPtr answer = Proto.C2SToy.Create();
            Proto.C2SToy.set_subid(answer, FEED_RESULT);
            IntPtr result = Proto.C2SToy.get_feed_toy_result(answer);
            Proto.C2SToy.FeedToyResult.set_toy_index(result, index);
            Proto.C2SToy.FeedToyResult.set_toy_level(result, pet[1]);
            Proto.C2SToy.FeedToyResult.set_toy_exp(result, pet[2]);
            session.Send(ProtoID.C2SToy, answer);
            Proto.C2SToy.Free(answer);
        }

        static int[] Pet(Role role, int index)
        {
            return index >= 0 && index < role.Toys.Count ? role.Toys[index] : null;
        }

        static void AmountFeed(Session session, int index)
        {
            Role role = session.Role;
            int[] pet = Pet(role, index);
            int cost = pet != null && pet[1] < needExp_[pet[0]].Count - 1 ? amountCost_[pet[0]][pet[1]] : 0;
            if (cost <= 0 || role.Ingot < cost)
            {
                Console.WriteLine("GameServer: session {0}: pet {1} feed by amount refused ({2} yuanbao needed, {3} held)", session.NetId, index, cost, role.Ingot);
                return;
            }
            role.Ingot -= cost;
            ItemService.SendIngot(session);
            pet[1]++;
            SendFed(session, index, pet);
            Console.WriteLine("GameServer: session {0}: pet {1} fed by amount: level {2} for {3} yuanbao, {4} left", session.NetId, index, pet[1], cost, role.Ingot);
        }

        // 技能喂养 (材料) 或元宝培养: 每级 level_effect 的 cost, 到宠物的等级为止
        static void FeedSkill(Session session, IntPtr msg)
        {
            Role role = session.Role;
            bool amount = Proto.C2SToy.has_feed_toyskill_by_amount_request(msg);
            IntPtr req = amount ? Proto.C2SToy.get_feed_toyskill_by_amount_request(msg) : Proto.C2SToy.get_feed_skill_request(msg);
            int index = amount ? Proto.C2SToy.ToySkillIndex.get_toy_index(req) : Proto.C2SToy.FeedSkillRequest.get_toy_index(req);
            int si = amount ? Proto.C2SToy.ToySkillIndex.get_toy_skill_index(req) : Proto.C2SToy.FeedSkillRequest.get_skill_index(req);
            int[] pet = Pet(role, index);
            int[] skill = pet != null && si >= 0 && si < Skills(pet).Count ? Skills(pet)[si] : null;
            List<int> costs = skill != null ? SkillCosts(skill[0]) : new List<int>();
            int max = pet != null ? Math.Min(pet[1], costs.Count - 1) : 0;
            if (skill == null || skill[1] >= max || amount && role.Ingot < costs[skill[1]])
            {
                Console.WriteLine("GameServer: session {0}: pet {1} skill {2} feed refused", session.NetId, index, si);
                return;
            }
            string paid;
            if (amount)
            {
                role.Ingot -= costs[skill[1]];
                ItemService.SendIngot(session);
                paid = costs[skill[1]] + " yuanbao";
                skill[1]++;
            }
            else
            {
                int eatenAll = 0;
                foreach (JsonElement metral in DailyAwardService.Config("toy_config").GetProperty("metralConfig").EnumerateArray())
                {
                    for (int i = 0; i < Proto.C2SToy.FeedSkillRequest.metrail_indexs_size(req); i++)
                    {
                        int[] it = role.Bag.Find(x => x[0] == Proto.C2SToy.FeedSkillRequest.get_metrail_indexs(req, i) && x[1] == metral.GetProperty("itemId").GetInt32());
                        int eaten = 0;
                        for (; it != null && eaten < it[2] && skill[1] < max; eaten++)
                        {
                            skill[2] += metral.GetProperty("exp").GetInt32();
                            for (; skill[1] < max && skill[2] >= costs[skill[1]]; skill[1]++)
                                skill[2] -= costs[skill[1]];
                        }
                        if (eaten > 0)
                            ItemService.Take(session, it, eaten);
                        eatenAll += eaten;
                    }
                }
                paid = eatenAll + " items";
            }
            IntPtr answer = Proto.C2SToy.Create();
            Proto.C2SToy.set_subid(answer, FEED_SKILL_RESULT);
            IntPtr result = Proto.C2SToy.get_feed_skill_result(answer);
            Proto.C2SToy.FeedSkillResult.set_toy_index(result, index);
            Proto.C2SToy.FeedSkillResult.set_skill_index(result, si);
            Proto.C2SToy.FeedSkillResult.set_skill_level(result, skill[1]);
            Proto.C2SToy.FeedSkillResult.set_skill_exp(result, skill[2]);
            session.Send(ProtoID.C2SToy, answer);
            Proto.C2SToy.Free(answer);
            Console.WriteLine("GameServer: session {0}: pet {1} skill {2} fed for {3}: level {4}, exp {5}", session.NetId, index, skill[0], paid, skill[1], skill[2]);
        }

        void Rename(Session session, IntPtr req)
        {
            int index = Proto.C2SToy.ChangeToyName.get_toy_index(req);
            string name = Proto.C2SToy.ChangeToyName.get_toy_name(req);
            int[] pet = Pet(session.Role, index);
            if (pet == null)
                return;
            string what = string.Format("pet {0} rename to \"{1}\" refused", index, name);
            if (string.IsNullOrEmpty(name))
            {
                DailyAwardService.Tell(session, StrDef.TOY_CHANGE_NAME_FAIL, what);
                return;
            }
            if (OnlineRoles.Find(server_, r => r.Toys.Exists(p => p != null && Name(p) == name)) != null)
            {
                DailyAwardService.Tell(session, StrDef.NAME_REPEAT, what);
                return;
            }
            renamed_[pet] = name;
            IntPtr answer = Proto.C2SToy.Create();
            Proto.C2SToy.set_subid(answer, CHANGE_NAME);
            IntPtr result = Proto.C2SToy.get_change_toy_name_result(answer);
            Proto.C2SToy.ChangeToyName.set_toy_index(result, index);
            Proto.C2SToy.ChangeToyName.set_toy_name(result, name);
            session.Send(ProtoID.C2SToy, answer);
            Proto.C2SToy.Free(answer);
            Console.WriteLine("GameServer: session {0}: pet {1} renamed to {2}", session.NetId, index, name);
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_ExtData_set_toy_select", CallingConvention = CallingConvention.Cdecl)]
            public static extern void set_toy_select(IntPtr obj, int val);
        }
    }
}
