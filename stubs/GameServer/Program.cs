// Stand-in for the game server: `dotnet run --project stubs/GameServer -- [--port N] [--map REFID] [--accounts FILE]`.
// Without --port it listens on the port of the server list in data/ (the one the client connects to).
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
    static class Program
    {
        public const int DEFAULT_PORT = 7810;

        static int Main(string[] args)
        {
            int port = DEFAULT_PORT;
            int map = 0;
            string accounts = Path.Combine(AppContext.BaseDirectory, "accounts.txt");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--map": map = int.Parse(args[i + 1]); break;
                    case "--accounts": accounts = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: GameServer [--port N] [--map REFID] [--accounts FILE]");
                        return 2;
                }
            }

            Server server = new Server(port);
            if (map != 0)
                server.StartMap = map;
            server.LoadAccounts(accounts);
            server.Start();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
