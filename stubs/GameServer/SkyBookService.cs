// Stand-in for the game server: the role's sky books (ProtoID.SkyBook) by data/res/resource/SkyBook.txt. A new role holds
// 孙子兵法 and 太平要术 at level 1 in its book bag (type 1); the window asks for the bag and the storehouse (type 2)
// (get_skybook_data -> skybook_data_update). Storing (store_skybook) moves a bag book to the storehouse's first free cell,
// fetching (fetch_skybook) one back to the bag's (skybook_exchange); the quick level-up (money_levelup) of a bag book costs
// its level's LevelConf needmoney silver, up to MaxLevel and the last LevelConf (skybook_update); short: NOT_ENOUGH_MONEY.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace GameServer
{
    class SkyBookService
    {
        const int PROP_MONEY = 4, CELLS = 16;   // 客户端 skybooks_store_ / skybooks_storehouse_ 的格数
        const int UPDATE = 6, EXCHANGE = 7, DATA_UPDATE = 17;   // SkyBook 的回答 (客户端 OnSkyBook)

        static readonly Dictionary<Role, List<int[]>[]> books_ = new Dictionary<Role, List<int[]>[]>();   // 角色 -> 类型 0-2 的天书: {格子, refid, 等级}
        static readonly Dictionary<int, Dictionary<string, string>> rows_ = new Dictionary<int, Dictionary<string, string>>();

        public SkyBookService(Server server)
        {
            server.Register(ProtoID.SkyBook, OnSkyBook);
            foreach (Dictionary<string, string> row in Server.ReadTable("res/resource/SkyBook.txt"))
                rows_[int.Parse(row["ID"])] = row;
        }

        static List<int[]>[] Books(Role role)
        {
            if (!books_.ContainsKey(role))
                books_[role] = new[] { new List<int[]>(), new List<int[]> { new[] { 0, 1, 1 }, new[] { 1, 2, 1 } }, new List<int[]>() };
            return books_[role];
        }

        // 热门活动 天书大比拼 (58) 的值: 角色每本天书的等级
        internal static List<int> Levels(Role role)
        {
            List<int> levels = new List<int>();
            foreach (List<int[]> list in Books(role))
                foreach (int[] b in list)
                    levels.Add(b[2]);
            return levels;
        }

        static void WriteBooks(IntPtr data, List<int[]> books)
        {
            foreach (int[] b in books)
            {
                Native.add_index(data, b[0]);
                IntPtr book = Proto.SkyBookData.add_books(data);
                Proto.SkyBookData.SkyBook.set_ref_id(book, b[1]);
                Proto.SkyBookData.SkyBook.set_level(book, b[2]);
            }
        }

        static void Send(Session session, int subid, Action<IntPtr> fill)
        {
            IntPtr msg = Proto.SkyBook.Create();
            Proto.SkyBook.set_subid(msg, subid);
            fill(msg);
            session.Send(ProtoID.SkyBook, msg);
            Proto.SkyBook.Free(msg);
        }

        void OnSkyBook(Session session, IntPtr msg)
        {
            Role role = session.Role;
            if (role == null)
                return;
            List<int[]>[] books = Books(role);
            if (Proto.SkyBook.has_get_skybook_data(msg))
            {
                Send(session, DATA_UPDATE, m =>
                {
                    IntPtr d = Proto.SkyBook.get_skybook_data_update(m);
                    WriteBooks(Proto.SkyBook.SkyBookDataUpdate.get_skybook(d), books[0]);
                    WriteBooks(Proto.SkyBook.SkyBookDataUpdate.get_skybook_bag(d), books[1]);
                    WriteBooks(Proto.SkyBook.SkyBookDataUpdate.get_skybook_storehouse(d), books[2]);
                });
                Console.WriteLine("GameServer: session {0}: sky books of role {1}: bag {2}, storehouse {3}", session.NetId, role.Sn, books[1].Count, books[2].Count);
            }
            else if (Proto.SkyBook.has_store_skybook(msg) || Proto.SkyBook.has_fetch_skybook(msg))
            {
                bool store = Proto.SkyBook.has_store_skybook(msg);
                int index = store ? Proto.SkyBook.StoreSkyBook.get_index(Proto.SkyBook.get_store_skybook(msg)) : Proto.SkyBook.FetchSkyBook.get_index(Proto.SkyBook.get_fetch_skybook(msg));
                int from = store ? 1 : 2, to = store ? 2 : 1;
                int[] book = books[from].Find(b => b[0] == index);
                int cell = ItemService.FreeSlot(books[to], CELLS);
                if (book == null || cell < 0)
                {
                    Console.WriteLine("GameServer: session {0}: sky book {1} at {2} refused", session.NetId, store ? "store" : "fetch", index);
                    return;
                }
                books[from].Remove(book);
                book[0] = cell;
                books[to].Add(book);
                Send(session, EXCHANGE, m =>
                {
                    IntPtr e = Proto.SkyBook.get_skybook_exchange(m);
                    Proto.SkyBook.SkyBookExchange.set_from_type(e, from);
                    Proto.SkyBook.SkyBookExchange.set_from_index(e, index);
                    Proto.SkyBook.SkyBookExchange.set_to_type(e, to);
                    Proto.SkyBook.SkyBookExchange.set_to_index(e, cell);
                });
                Console.WriteLine("GameServer: session {0}: sky book {1} {2} from {3} {4} to {5} {6}", session.NetId, rows_[book[1]]["Name"],
                    store ? "stored" : "fetched", store ? "bag" : "storehouse", index, store ? "storehouse" : "bag", cell);
            }
            else if (Proto.SkyBook.has_money_levelup(msg))
            {
                int index = Proto.SkyBook.MoneyLevelUp.get_index(Proto.SkyBook.get_money_levelup(msg));
                int[] book = books[1].Find(b => b[0] == index);
                MatchCollection levels = book == null ? null : Regex.Matches(rows_[book[1]]["LevelConf"], "needmoney=\"(\\d+)\"");
                if (book == null || book[2] >= int.Parse(rows_[book[1]]["MaxLevel"]) || book[2] >= levels.Count)
                {
                    Console.WriteLine("GameServer: session {0}: sky book level-up at {1} refused", session.NetId, index);
                    return;
                }
                int money = int.Parse(levels[book[2]].Groups[1].Value);
                if (role.Money < money)
                {
                    DailyAwardService.Tell(session, StrDef.NOT_ENOUGH_MONEY, string.Format("sky book {0} level-up to {1} refused ({2} silver, {3} held)",
                        rows_[book[1]]["Name"], book[2] + 1, money, role.Money));
                    return;
                }
                role.Money -= money;
                ItemService.SendProps(session, PROP_MONEY, role.Money);
                book[2]++;
                Send(session, UPDATE, m =>
                {
                    IntPtr info = Proto.SkyBook.SkyBookUpdate.add_sky_books(Proto.SkyBook.get_skybook_update(m));
                    Proto.SkyBook.SkyBookInfo.set_skybook_type(info, 1);
                    Proto.SkyBook.SkyBookInfo.set_skybook_index(info, index);
                    Proto.SkyBook.SkyBookInfo.set_ref_id(info, book[1]);
                    Proto.SkyBook.SkyBookInfo.set_level(info, book[2]);
                });
                Console.WriteLine("GameServer: session {0}: sky book {1} up to level {2} for {3} silver, silver left {4}", session.NetId, rows_[book[1]]["Name"],
                    book[2], money, role.Money);
            }
        }

        static class Native
        {
            [DllImport("libproto", EntryPoint = "Proto_SkyBookData_add_index", CallingConvention = CallingConvention.Cdecl)]
            public static extern void add_index(IntPtr obj, int val);
        }
    }
}
