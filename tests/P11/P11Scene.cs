using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.StandIn;

namespace Tests.P11
{
    internal static class P11Scene
    {
        // 与宿主程序 (host/GameTables.cs) 相同的预制体行：小游戏窗口和它们的子项
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            EngineLoop.RegisterPrefabScript("BossSelect", "BossSelectUI");
            EngineLoop.RegisterPrefabScript("BossSelect/select_item0", "BossSelectItem");
            EngineLoop.RegisterPrefabScript("BossSelect/select_item1", "BossSelectItem");
        }

        // 替身服务器下发的一节游戏配置 (gameconfig.txt 的一行) 交给客户端的 FixGameConfig 处理 (DataHandler)
        internal static void GameConfig(string key)
        {
            string line = Array.Find(File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "gameconfig.txt")), l => l.StartsWith(key + "\t"));
            IntPtr msg = Proto.FixGameConfig.Create();
            IntPtr kv = Proto.FixGameConfig.add_modify_misc_config(msg);
            Proto.KeyValue.set_key(kv, key);
            Proto.KeyValue.set_value(kv, line.Substring(key.Length + 1));
            typeof(DataHandler).GetMethod("OnFixGameConfig", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { msg });
            Proto.FixGameConfig.Free(msg);
        }
    }
}
