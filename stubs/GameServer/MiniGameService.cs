// Stand-in for the game server: the mini-games and bosses. At connect it sends the game configs of gameconfig.txt
// (FixGameConfig: the boss picker's bosses ...), as the real server sends its configurable sections.
using System;
using System.IO;

namespace GameServer
{
    class MiniGameService
    {
        public MiniGameService(Server server)
        {
            server.Connected += SendGameConfig;
        }

        static void SendGameConfig(Session session)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "gameconfig.txt");
            if (!File.Exists(path))
                return;
            IntPtr config = Proto.FixGameConfig.Create();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] kv = line.Split('\t', 2);
                if (kv.Length < 2 || line.StartsWith("#"))
                    continue;
                IntPtr item = Proto.FixGameConfig.add_modify_misc_config(config);
                Proto.KeyValue.set_key(item, kv[0]);
                Proto.KeyValue.set_value(item, kv[1]);
            }
            session.Send(ProtoID.FixGameConfig, config);
            Proto.FixGameConfig.Free(config);
        }
    }
}
