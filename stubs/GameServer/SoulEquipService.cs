// Stand-in for the game server: soul equipment (ProtoID.C2SItem soul_item_equip / soul_item_unequip) by
// data/gameconfig/soul_equip_config.json: the item's IK3 gives its place (EquipIK3), an exclusive item (ExclusiveItemIds)
// fits only its soul (ExclusiveSoulIds). A new role's 青龙 and 白虎 wear 青龙兵书 and 白虎兵书 (in the souls of its role data).
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace GameServer
{
    class SoulEquipService
    {
        static readonly Dictionary<int[], int[][]> equips_ = new Dictionary<int[], int[][]>();   // 战魂 -> 3 个位置的物品

        public SoulEquipService(Server server)
        {
            server.Register(ProtoID.C2SItem, OnItem);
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
    }
}
