using System;
using System.Collections.Generic;
using System.Reflection;
using GameServer;
using UnityEngine.StandIn;

namespace Tests.Dungeons
{
    // 同进程的替身服务器：客户端经 NetworkManager 连上它，主角是服务器上账号 test 的角色 赵云 (sn 10001)；
    // Pump 让网络和引擎跑几帧，直到条件满足
    internal sealed class WorldServer : IDisposable
    {
        /// <summary>
        /// Created with 0; the client connects to Server.Port once Start has run.
        /// </summary>
        public readonly Server Server = new Server(0);
        /// <summary>
        /// The same Role object is put into the account and onto the session, so tests change the
        /// server state through this field.
        /// </summary>
        public readonly Role Role = new Role { Sn = 10001, Name = "赵云", Level = 1 };
        public readonly Session Session;

        // 宿主的那几行 (host/GameTables.cs)：界面预制体的脚本和子物体
        static WorldServer()
        {
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            EngineLoop.RegisterPrefabScript("storyDumplicate", "StoryDumplicate");
            EngineLoop.RegisterPrefabScript("storyDumplicate/ChapterItems0", "ChapterInfoItem");
            // Registers three rows each for the match list, team members and rooms.
            for (int i = 0; i < 3; i++)
            {
                EngineLoop.RegisterPrefabScript("OfflineArena/MatchList" + i, "OfflineArenaMatchItem");
                EngineLoop.RegisterPrefabScript("TeamView/Members" + i, "MemberInfoItem");
                EngineLoop.RegisterPrefabScript("TeamView/Rooms" + i, "RoomInfoItem");
            }
        }

        public WorldServer()
        {
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            // Tables and base components are initialised on every construction; StartUp skips any
            // preload already done.
            DataHandler.Init();
            StartUp();
            // 从空场景开始 (其他测试留下的场景脚本先清掉)，窗口全关
            EngineLoop.RegisterScene("EmptyScene");
            EngineLoop.LoadScene("EmptyScene");
            WindowControl.CloseAll();
            NetworkManager.SetHolding(false);
            // 其他测试登录过的话, 连上就会用那次的账号再登录 (GameLogin.strategy_): 这里的会话直接带上角色
            typeof(GameLogin).GetField("strategy_", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Server.Accounts["test"] = new Account { Name = "test", Roles = { Role } };
            Server.Start();
            // The local Assert throws InvalidOperationException if the connect call returns false.
            Assert(NetworkManager.ConnectToServer("127.0.0.1", (ushort)Server.Port));
            Pump(() => NetworkManager.IsConnected());
            // Reads the server's private sessions_ list through reflection. It is the live list,
            // so the pump below sees sessions added later.
            List<Session> sessions = (List<Session>)typeof(Server).GetField("sessions_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Server);
            Pump(() => sessions.Count > 0);
            Session = sessions[0];
            // Binds the account and role directly onto the session.
            sessions[0].Account = Server.Accounts["test"];
            sessions[0].Role = Role;
            MainPlayer.Instance.Sn = Role.Sn;
            MainPlayer.Instance.Level = Role.Level;
        }

        // 启动时做的 (已做过就不再做)：基础组件读表、错误码文字和模型，UIManager 登记窗口的打开方式；
        // 主角数据里的外形 (主场景载入时建主角的模型)
        public static void StartUp()
        {
            XYDirectory.Init();
            XYCoroutineEngine.Load();
            XYSingleAssetLoader.Init();
            GameManager.CreateBaseComponets();
            // Waits up to 3000 frames for the base preload to finish.
            Pump(() => ResourceManager.PreloadCount >= ResourceManager.PreloadTotalCount, 3000);
            // GameInitLoader 读的角色模型配置 (res/PreloadRespath.txt)：排行榜卡片上的角色模型
            if (ResourceManager.GetRoleConfig(10001) == null)
            {
                XYCoroutineEngine.Execute(ResourceManager.PreloadRespath());
                Pump(() => Global.preload_path != null);
                ResourceManager.DoPreload();
                Pump(() => ResourceManager.GetRoleConfig(10001) != null && ResourceManager.PreloadCount >= ResourceManager.PreloadTotalCount, 3000);
            }
            MainPlayer.Instance.Apprid = ClientRole.GetAppridByOcc(0);
        }

        static void Assert(bool ok)
        {
            if (!ok) throw new InvalidOperationException("no connection");
        }

        // 地图表 (剧情、精英副本的行)，换地图经过的场景 (宿主的场景表：载入场景、主场景)
        public static void LoadMaps()
        {
            EngineLoop.RegisterScene("AsyncLevelLoader", "AsyncLevelLoader");
            EngineLoop.RegisterScene("Main", "EventObjectManager");
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test output directory until a directory containing data/res is
            // found.
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            Global.mapr_mgr.ReloadDataFromMem(System.IO.File.ReadAllText(System.IO.Path.Combine(dir.FullName, "data", "res", "resource", "Map.txt")), 1, false);
        }

        // 主角先进主城 (地图 1)：替身服务器的进入地图，客户端按它载入 (之后地图上的角色才有地图可放)
        public static void EnterCity(Session session)
        {
            // Moves the session to map 1 at (0, 0) on the server. The client loads the map when
            // the server's message arrives.
            DungeonService.MoveTo(session, 1, 0, 0);
            Pump(() => World.currentMapRefid == 1 && EngineLoop.LoadedSceneName == "Main", 2000);
        }

        public static bool Pump(Func<bool> done, int frames = 300)
        {
            // Checks done before each frame and runs at most frames iterations, each with a 5 ms
            // sleep. It returns the final check so the caller can assert it.
            for (int i = 0; i < frames && !done(); i++)
            {
                NetworkManager.Breath();
                EngineLoop.Step();
                System.Threading.Thread.Sleep(5);
            }
            return done();
        }

        public void Dispose()
        {
            // Disconnects the client before stopping the server.
            NetworkManager.Disconnect();
            Server.Stop();
        }
    }
}
