// Stand-in for the game server: soul equipment (ProtoID.C2SItem soul_item_equip / soul_item_unequip) by
// data/gameconfig/soul_equip_config.json: the item's IK3 gives its place (EquipIK3), an exclusive item (ExclusiveItemIds)
// fits only its soul (ExclusiveSoulIds). A new role's 青龙 and 白虎 wear 青龙兵书 and 白虎兵书 (in the souls of its role data).
// A piece taken off with no free bag cell is refused (PACKSPACE_NOT_ENOUGH).
// A worn piece's stars (ProtoID.Equip soul_equip_stars_request) go up for LevelUpCost's item and silver at its stars, up to
// the item's MaxStar and the soul's level; a recast (soul_equip_recast_request) takes the piece and gives RecastBack's.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class SoulEquipService
    {
        const int PROP_MONEY = 4;
        static readonly Dictionary<int[], int[][]> equips_ = new Dictionary<int[], int[][]>();   // 战魂 -> 3 个位置的物品

        public SoulEquipService(Server server)
        {
            server.Register(ProtoID.C2SItem, OnItem);
            server.Register(ProtoID.Equip, OnEquip);
        }

        internal static void Give(Role role)
        {
            for (int i = 0; i < 2 && i < role.Souls.Count; i++)
                Equips(role.Souls[i])[2] = ItemService.NewItem(0, 20301 + i, 1);
        }

        internal static int[][] Equips(int[] soul)
        {
            if (!equips_.ContainsKey(soul))
                equips_[soul] = new int[3][];
            return equips_[soul];
        }

        // 主角数据里战魂身上的装备
        internal static void Write(IntPtr soul, int[] s)
        {
            int[][] e = Equips(s);
            for (int pos = 0; pos < e.Length; pos++)
            {
                if (e[pos] == null)
                    continue;
                IntPtr array = Proto.Soul.get_equip(soul);
                Proto.ItemArray.add_index(array, pos);
                ItemService.WriteItem(Proto.ItemArray.add_item(array), e[pos]);
            }
        }

        void OnItem(Session session, IntPtr msg)
        {
            Role role = session.Role;
            bool equip = Proto.C2SItem.has_soul_item_equip(msg);
            if (role == null || !equip && !Proto.C2SItem.has_soul_item_unequip(msg))
                return;
            IntPtr req = equip ? Proto.C2SItem.get_soul_item_equip(msg) : Proto.C2SItem.get_soul_item_unequip(msg);
            int index = Proto.C2SItem.SoulItemEquip.get_item_index(req), si = Proto.C2SItem.SoulItemEquip.get_soul_index(req);
            int[] soul = si >= 0 && si < role.Souls.Count ? role.Souls[si] : null;
            JsonElement config = DailyAwardService.Config("soul_equip_config");
            int[] item = equip ? role.Bag.Find(it => it[0] == index) : null;
            int pos = equip ? -1 : index, slot = equip ? index : ItemService.FreeSlot(role.Bag, role.BagSize);
            if (item != null && ItemService.Items.ContainsKey(item[1]))
            {
                int ik3 = int.Parse(ItemService.Items[item[1]]["IK3"]), k = 0;
                foreach (JsonElement p in config.GetProperty("EquipIK3").EnumerateArray())
                {
                    if (p.GetInt32() == ik3)
                        pos = k;
                    k++;
                }
                k = 0;
                foreach (JsonElement id in config.GetProperty("ExclusiveItemIds").EnumerateArray())
                {
                    if (id.GetInt32() == item[1] && soul != null && config.GetProperty("ExclusiveSoulIds")[k].GetInt32() != soul[0])
                        pos = -1;
                    k++;
                }
            }
            if (soul == null || pos < 0 || pos > 2 || slot < 0 || (equip ? item == null || item[3] > soul[1] : Equips(soul)[pos] == null))
            {
                if (!equip && slot < 0 && soul != null)         // 卸下的放不下: 背包满了
                    DailyAwardService.Tell(session, StrDef.PACKSPACE_NOT_ENOUGH, "soul " + soul[0] + " takes off place " + index + " refused");
                else
                    Console.WriteLine("GameServer: session {0}: soul {1} equip refused (item {2})", session.NetId, si, index);
                return;
            }
            int[] old = Equips(soul)[pos];
            Equips(soul)[pos] = item;
            if (item != null)
                role.Bag.Remove(item);
            if (old != null)
            {
                old[0] = slot;
                role.Bag.Add(old);
            }
            IntPtr answer = Proto.C2SItem.Create();
            Proto.C2SItem.set_subid(answer, equip ? Proto.C2SItem.soul_item_equip : Proto.C2SItem.soul_item_unequip);
            IntPtr a = equip ? Proto.C2SItem.get_soul_item_equip(answer) : Proto.C2SItem.get_soul_item_unequip(answer);
            Proto.C2SItem.SoulItemEquip.set_item_index(a, index);
            Proto.C2SItem.SoulItemEquip.set_soul_index(a, si);
            Proto.C2SItem.SoulItemEquip.set_bag_index(a, slot);
            session.Send(ProtoID.C2SItem, answer);
            Proto.C2SItem.Free(answer);
            Console.WriteLine("GameServer: session {0}: soul {1} {2} item {3} at place {4} (bag slot {5})", session.NetId, soul[0],
                equip ? "equips" : "takes off", (item ?? old)[1], pos, slot);
        }

        void OnEquip(Session session, IntPtr msg)
        {
            Role role = session.Role;
            bool stars = Proto.Equip.has_soul_equip_stars_request(msg);
            if (role == null || !stars && !Proto.Equip.has_soul_equip_recast_request(msg))
                return;
            IntPtr req = stars ? Proto.Equip.get_soul_equip_stars_request(msg) : Proto.Equip.get_soul_equip_recast_request(msg);
            int pos = Proto.Equip.SoulEquipRequest.get_equip_pos(req), si = Proto.Equip.SoulEquipRequest.get_soul_index(req);
            int[] soul = si >= 0 && si < role.Souls.Count ? role.Souls[si] : null;
            int[] item = soul != null && pos >= 0 && pos < 3 ? Equips(soul)[pos] : null;
            JsonElement table = DailyAwardService.Config("soul_equip_config").GetProperty(stars ? "LevelUpCost" : "RecastBack");
            JsonElement c = item != null && item[3] < table.GetArrayLength() ? table[item[3]] : default;
            int id = c.ValueKind == JsonValueKind.Object ? c.GetProperty("ItemId").GetInt32() : 0;
            int count = id != 0 ? c.GetProperty("ItemCount").GetInt32() : 0, money = id != 0 ? c.GetProperty("money").GetInt32() : 0;
            int[] cost = stars ? role.Bag.Find(it => it[1] == id && it[2] >= count) : null;
            if (id == 0 || stars && (cost == null || role.Money < money || item[3] >= int.Parse(ItemService.Items[item[1]]["MaxStar"]) || item[3] >= soul[1])
                || !stars && !ItemService.HasRoom(role, new List<int[]> { new[] { id, count } }))
            {
                Console.WriteLine("GameServer: session {0}: soul {1} place {2} {3} refused", session.NetId, si, pos, stars ? "star up" : "recast");
                return;
            }
            IntPtr answer = Proto.Equip.Create();
            if (stars)
            {
                ItemService.Take(session, cost, count);
                role.Money -= money;
                item[3]++;
                Proto.Equip.set_subid(answer, Proto.Equip.SUB_EQUIP_GRAVE);
                IntPtr r = Proto.Equip.get_soul_equip_stars_result(answer);
                Proto.Equip.SoulEquipEnchanceResult.set_equip_pos(r, pos);
                Proto.Equip.SoulEquipEnchanceResult.set_soul_index(r, si);
                Proto.Equip.SoulEquipEnchanceResult.set_equip_star(r, item[3]);
            }
            else
            {
                Equips(soul)[pos] = null;
                role.Money += money;
                ItemService.GiveItem(session, id, count);
                Proto.Equip.set_subid(answer, Proto.Equip.SUB_EQUIP_REMOVE_GRAVE);
                IntPtr r = Proto.Equip.get_soul_equip_remove(answer);
                Proto.Equip.SoulEquipRemove.set_equip_pos(r, pos);
                Proto.Equip.SoulEquipRemove.set_soul_index(r, si);
            }
            ItemService.SendProps(session, PROP_MONEY, role.Money);
            session.Send(ProtoID.Equip, answer);
            Proto.Equip.Free(answer);
            Console.WriteLine("GameServer: session {0}: soul {1} item {2} at place {3} {4} item {5} x{6} and {7} silver, silver left {8}", session.NetId,
                soul[0], item[1], pos, stars ? "up to star " + item[3] + " for" : "recast into", id, count, money, role.Money);
        }
    }
}
