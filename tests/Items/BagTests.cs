/*
 * Tests the client bag with no server by reaching MainPlayer through reflection. Player, Get and
 * Call look up the singleton and its members, non-public ones included. LoadItemTable walks up
 * from the test folder to the data directory and reloads Item.txt. FromServer builds a native
 * C2SItem, lets the caller fill it, hands it to ProcessOnItemMain and frees it. Add and SetCount
 * are the two message kinds used, and Fresh clears the bag and limits it to 2 cells.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests.Items
{
    // 背包：服务器的 C2SItem（加物品、数量变化）经 MainPlayer 登记的 ITEM_MAIN 处理进入背包；叠加、移除与背包满
    public class BagTests
    {
        /// <summary>
        /// MainPlayer is in the same assembly as ClientBuff, so it is loaded by name from there;
        /// passing true makes GetType throw if the type is missing.
        /// </summary>
        static readonly Assembly Game = typeof(ClientBuff).Assembly;
        static readonly Type MainPlayerType = Game.GetType("MainPlayer", true);

        static object Player
        {
            get { return MainPlayerType.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null); }
        }

        static object Get(object player, string member)
        {
            BindingFlags f = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo p = MainPlayerType.GetProperty(member, f);
            // A property is tried first, then a field. A name that is neither makes GetField
            // return null, and the call then throws.
            return p != null ? p.GetValue(player) : MainPlayerType.GetField(member, f).GetValue(player);
        }

        static object Call(object player, string method, params object[] args)
        {
            // The overload is chosen from the runtime types of the arguments. No argument may be
            // null, and each type must match exactly, such as IntPtr for a message or int for a
            // refid.
            return MainPlayerType.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(player, args);
        }

        static void LoadItemTable()
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Climbs parent folders until one holds data/res. If none does, dir becomes null and
            // the next line throws.
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            string text = File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Item.txt"));
            object mgr = typeof(Global).GetField("item_mgr", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            mgr.GetType().GetMethod("ReloadDataFromMem").Invoke(mgr, new object[] { text, 1, false });
        }

        static void FromServer(object player, Action<IntPtr> fill)
        {
            IntPtr msg = Proto.C2SItem.Create();
            try
            {
                // Bag type 0 is set on every message before the caller fills in the rest.
                Proto.C2SItem.set_bag_type(msg, 0);
                fill(msg);
                // The message is freed in finally even if processing throws, because only Free
                // releases what Create made.
                Call(player, "ProcessOnItemMain", msg);
            }
            finally
            {
                Proto.C2SItem.Free(msg);
            }
        }

        static void Add(object player, int index, int refid, int count)
        {
            FromServer(player, msg =>
            {
                // Subid 5 goes with the add_item part: the slot index plus the item's refid and
                // count.
                Proto.C2SItem.set_subid(msg, 5);
                IntPtr add = Proto.C2SItem.get_add_item(msg);
                Proto.C2SItem.AddItem.set_index(add, index);
                IntPtr item = Proto.C2SItem.AddItem.get_item(add);
                Proto.Item.set_refid(item, refid);
                Proto.Item.set_count(item, count);
            });
        }

        static void SetCount(object player, int index, int count)
        {
            FromServer(player, msg =>
            {
                // Subid 4 goes with item_data and sets the Count field of the item at the given
                // index.
                Proto.C2SItem.set_subid(msg, 4);
                IntPtr data = Proto.C2SItem.get_item_data(msg);
                Proto.C2SItem.ItemData.set_index(data, index);
                Proto.C2SItem.ItemData.set_type(data, Proto.C2SItem.DataType.Count);
                Proto.C2SItem.ItemData.set_value(data, count);
            });
        }

        static object Fresh()
        {
            object player = Player;
            // Clears the first 60 bag entries, so the bag array must hold at least 60 elements.
            Array.Clear((Array)Get(player, "Bag"), 0, 60);
            // A 2-cell bag fills quickly: one item leaves one empty cell, and two fill it.
            MainPlayerType.GetProperty("bagSize").SetValue(player, 2);
            return player;
        }

        [Fact]
        public void ItemAddedStackedAndRemoved()
        {
            LoadItemTable();
            object player = Fresh();

            Add(player, 0, 20001, 5);
            Assert.Equal(5, (int)Call(player, "BagGetTotalNumOfItemByID", 20001));
            Assert.Equal(1, (int)Call(player, "BagGetEmptyGrids"));

            // SetCount replaces the count rather than adding to it: 5 becomes 8, not 13.
            SetCount(player, 0, 8);
            Assert.Equal(8, (int)Call(player, "BagGetTotalNumOfItemByID", 20001));

            // A count of 0 removes the item, so the lookup returns null and both cells are empty
            // again.
            SetCount(player, 0, 0);
            Assert.Null(Call(player, "BagGetByRefid", 20001));
            Assert.Equal(2, (int)Call(player, "BagGetEmptyGrids"));
        }

        [Fact]
        public void FullBagHasNoRoom()
        {
            LoadItemTable();
            object player = Fresh();

            Add(player, 0, 20001, 1);
            Add(player, 1, 30001, 1);
            // Two items in two cells: the bag is full and has no room for even one more item.
            Assert.True((bool)Call(player, "CheckBagFull"));
            Assert.False((bool)Call(player, "BagHasEngouhGrids", 1));
        }
    }
}
