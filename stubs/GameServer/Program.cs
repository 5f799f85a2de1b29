// Stand-in for the game server: `dotnet run --project stubs/GameServer -- [--port N] [--map REFID] [--accounts FILE]
// [--drop-at-ping N | --down-at-ping N] [--exp-rate N] [--bag-size N] [--open ACTIVITY] [--close ACTIVITY] [--war-at-ping N]`.
// Without --port it listens on the port of 127.0.0.1 in data/update/serverlist.txt (the list the client reads).
using System;
using System.IO;
using System.Text.Json;
using System.Threading;

namespace GameServer
{
    static class Program
    {
        public const int DEFAULT_PORT = 7810;

        // data/update/serverlist.txt (客户端读的服务器列表) 里本机服务器的端口
        static int PortFromServerList()
        {
            string path = Server.FindDataFile("update/serverlist.txt");
            if (path == null)
                return DEFAULT_PORT;
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
            {
                foreach (JsonElement part in doc.RootElement.GetProperty("parts").EnumerateArray())
                {
                    foreach (JsonElement server in part.GetProperty("ServerList").EnumerateArray())
                    {
                        if (server.GetProperty("IP").GetString() == "127.0.0.1")
                            return server.GetProperty("Port").GetInt32();
                    }
                }
            }
            return DEFAULT_PORT;
        }

        static int Main(string[] args)
        {
            int port = PortFromServerList();
            int map = 0, drop = 0, bag = 0, open = 0, close = 0, war = int.MaxValue;
            bool down = false;
            string accounts = Path.Combine(AppContext.BaseDirectory, "accounts.txt");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--map": map = int.Parse(args[i + 1]); break;
                    case "--accounts": accounts = args[i + 1]; break;
                    case "--drop-at-ping": drop = int.Parse(args[i + 1]); break;
                    case "--down-at-ping": drop = int.Parse(args[i + 1]); down = true; break;
                    case "--exp-rate": ItemService.ExpRate = int.Parse(args[i + 1]); break;
                    case "--bag-size": bag = int.Parse(args[i + 1]); break;
                    case "--open": open = int.Parse(args[i + 1]); break;
                    case "--close": close = int.Parse(args[i + 1]); break;
                    case "--war-at-ping": war = int.Parse(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("usage: GameServer [--port N] [--map REFID] [--accounts FILE] [--drop-at-ping N | --down-at-ping N] [--exp-rate N] [--bag-size N] [--open ACTIVITY] [--close ACTIVITY] [--war-at-ping N]");
                        return 2;
                }
            }

            Server server = new Server(port);
            if (map != 0)
                server.StartMap = map;
            if (bag != 0)
                server.BagSize = bag;
            server.DropAtPing = drop;
            server.DownOnDrop = down;
            server.OpenActivity = open;
            server.CloseActivity = close;
            server.WarAtPing = war;
            server.LoadAccounts(accounts);
            server.Start();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
