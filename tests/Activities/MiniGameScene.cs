/*
 * Shared setup for mini-game tests. It registers prefabs when the module loads and finds the data
 * directory by walking up from the test binary. It loads resource tables into Global's managers by
 * reflection and steps frames. It also builds C2SActivity or FixGameConfig messages, hands them
 * straight to the client handlers and frees them afterwards. Callers Load their tables first, then
 * apply configs, then send activity messages.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.StandIn;

namespace Tests.Activities
{
    internal static class MiniGameScene
    {
        // 与宿主程序 (host/GameTables.cs) 相同的预制体行：小游戏窗口和它们的子项
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            // Registered script names are looked up in the assembly that contains WindowControl.
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            EngineLoop.RegisterPrefabScript("BossSelect", "BossSelectUI");
            EngineLoop.RegisterPrefabScript("BossSelect/select_item0", "BossSelectItem");
            EngineLoop.RegisterPrefabScript("BossSelect/select_item1", "BossSelectItem");
            // The four answer options, 0 to 3, share the QuestionItem script.
            for (int i = 0; i < 4; i++)
                EngineLoop.RegisterPrefabScript("QuestionUI/AnswerOption_" + i, "QuestionItem");
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            EngineLoop.RegisterPrefabScript("MAZEUI", "MazeUI");
            EngineLoop.RegisterPrefabScript("LuckyWheelView", "LuckyWheelView");
            EngineLoop.RegisterPrefabScript("Mianface/FreeTreasureScore", "FreeTreasureScore");
            EngineLoop.RegisterPrefabScript("SlideBottleUI/Bottle", "SlideBottleOper");
            EngineLoop.RegisterPrefabScript("Mianface/TreasuryIcon", "TreasuryIcon");
            for (int i = 0; i < 10; i++)
                EngineLoop.RegisterPrefabScript("BlessFactoryUI/item0/Effect_/Ten_Icons" + i, "UISprite");
            EngineLoop.RegisterPrefabScript("BlessFactoryUI/item0/Effect_", "BlessFactoryEffectUI");
            EngineLoop.RegisterPrefabScript("BlessFactoryUI/item0", "BlessFactoryUIItem");
            // These 14 maze cells match the loop size that MazeTests uses in its % 14 arithmetic.
            for (int i = 0; i < 14; i++)
                EngineLoop.RegisterPrefabScript("MAZEUI/mazeItems_" + i, "MazeItem");
        }

        static string Data(string relative)
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            // The search climbs parent directories until one contains data/res.
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "data", relative);
        }

        // data/res/resource 的表交给 Global 的管理器 (field 为 null: 杂项表, 它的管理器自己登记到 Global.misc_mgr)
        internal static void Table(string field, string file)
        {
            // A null field creates a MiscReferenceManager through its non-public constructor.
            // Otherwise the manager is the static field with that name on Global, public or not.
            object mgr = field == null ? Activator.CreateInstance(typeof(Global).Assembly.GetType("MiscReferenceManager"), true)
                : typeof(Global).GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            // The file text is passed to ReloadDataFromMem with the same 1 and false arguments
            // that HotPageTests uses.
            mgr.GetType().GetMethod("ReloadDataFromMem").Invoke(mgr, new object[] { File.ReadAllText(Data("res/resource/" + file)), 1, false });
        }

        // 表、资源加载与协程引擎 (LoginTests 里 GameManager 之前的那几步)
        internal static void Load(params string[] tables)
        {
            XYDirectory.Init();
            XYCoroutineEngine.Load();
            XYSingleAssetLoader.Init();
            UIEntity.Init(true);
            // Each spec is split at its first colon, so "item_mgr:Item.txt" gives field item_mgr
            // and file Item.txt. A spec with no colon makes Substring throw.
            foreach (string t in tables)
                Table(t.Substring(0, t.IndexOf(':')), t.Substring(t.IndexOf(':') + 1));
        }

        internal static void Frames(int n)
        {
            for (int i = 0; i < n; i++)
                EngineLoop.Step();
        }

        // 服务器的活动消息 (C2SActivity) 交给客户端的 ActivityData
        internal static void Activity(Action<IntPtr> fill)
        {
            IntPtr msg = Proto.C2SActivity.Create();
            // The message is filled, handled and freed within this call, so pointers taken in fill
            // must not be kept.
            fill(msg);
            ActivityData.Instance.OnActivity(msg);
            Proto.C2SActivity.Free(msg);
        }

        // 替身服务器下发的一节游戏配置 (data/gameconfig/KEY.json) 交给客户端的 FixGameConfig 处理 (DataHandler)
        internal static void GameConfig(string key)
        {
            IntPtr msg = Proto.FixGameConfig.Create();
            IntPtr kv = Proto.FixGameConfig.add_modify_misc_config(msg);
            Proto.KeyValue.set_key(kv, key);
            // The key also names the file: data/gameconfig/KEY.json is sent as raw JSON text.
            Proto.KeyValue.set_value(kv, File.ReadAllText(Data("gameconfig/" + key + ".json")));
            // OnFixGameConfig is a non-public static method, so it is called through reflection.
            typeof(DataHandler).GetMethod("OnFixGameConfig", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { msg });
            Proto.FixGameConfig.Free(msg);
        }
    }
}
