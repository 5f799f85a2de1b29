// Stand-in for the game server: the mini-games and bosses. At connect it sends the game configs of gameconfig.txt
// (FixGameConfig: the boss picker's bosses, the quiz ...), as the real server sends its configurable sections; when a role
// enters the map it sends the yuanbao the role holds (Store sync_amount). The games' requests come in C2SActivity
// (QuizService ...); each game reads its numbers from the same config.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GameServer
{
    class MiniGameService
    {
        static readonly Dictionary<string, string> configs_ = new Dictionary<string, string>();
        static readonly List<Action<Session, IntPtr>> games_ = new List<Action<Session, IntPtr>>();

        public MiniGameService(Server server)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "gameconfig.txt");
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] kv = line.Split('\t', 2);
                if (kv.Length == 2 && !line.StartsWith("#"))
                    configs_[kv[0]] = kv[1];
            }
            server.Connected += SendGameConfig;
            server.RoleEntered += SendAmount;
            server.Register(ProtoID.C2SActivity, (session, msg) =>
            {
                if (session.Role != null)
                    foreach (Action<Session, IntPtr> game in games_)
                        game(session, msg);
            });
            new QuizService();
        }

        internal static void AddGame(Action<Session, IntPtr> game)
        {
            games_.Add(game);
        }

        // gameconfig.txt 的一节 (客户端收到的同一份)
        internal static JsonElement Config(string key)
        {
            return JsonDocument.Parse(configs_[key]).RootElement;
        }

        static void SendGameConfig(Session session)
        {
            IntPtr config = Proto.FixGameConfig.Create();
            foreach (KeyValuePair<string, string> kv in configs_)
            {
                IntPtr item = Proto.FixGameConfig.add_modify_misc_config(config);
                Proto.KeyValue.set_key(item, kv.Key);
                Proto.KeyValue.set_value(item, kv.Value);
            }
            session.Send(ProtoID.FixGameConfig, config);
            Proto.FixGameConfig.Free(config);
        }

        // 角色的元宝 (Store sync_amount)
        internal static void SendAmount(Session session)
        {
            IntPtr store = Proto.Store.Create();
            Proto.Store.set_subid(store, Proto.Store.SubId.opStoreSyncAmount);
            Proto.Store.Amount.set_amount(Proto.Store.get_sync_amount(store), session.Role.Amount);
            session.Send(ProtoID.Store, store);
            Proto.Store.Free(store);
        }

        // 花元宝: 够就扣掉并同步给客户端
        internal static bool Spend(Session session, int cost)
        {
            if (cost < 0 || session.Role.Amount < cost)
                return false;
            session.Role.Amount -= cost;
            SendAmount(session);
            return true;
        }

        internal static void SendActivity(Session session, IntPtr msg)
        {
            session.Send(ProtoID.C2SActivity, msg);
            Proto.C2SActivity.Free(msg);
        }
    }
}
