using System;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 一个新的替身服务器 (端口 0)，登录、创建角色、进入主场景：背包、装备、仓库的测试从新角色的初始物品开始
    public sealed class BagWorld : IDisposable
    {
        readonly GameServer.Server server_;

        public BagWorld()
        {
            // Only the first world in the process picks the temporary persistent directory; later
            // worlds find the variable already set, so they share that directory.
            if (Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR") == null)
                Environment.SetEnvironmentVariable("GAME_PERSISTENT_DIR", Path.Combine(Path.GetTempPath(), "bag-" + Guid.NewGuid().ToString("N")));
            foreach (var (prefab, script) in new[] { ("GameMessge", "GameMessgeUI"), ("CommonMsgBox", "CommonMsgBoxUI"), ("Mianface", "MianFaceUI"),
                ("MainfaceChat", "MianFaceChatUI"), ("taskmianface", "TaskMianFaceUI"), ("HeadUI", "HeadUIManager"), ("EquipTip", "EquipTipUI"),
                ("BagUI/QuickSellWnd", "-QuickSellUI"), ("BagUI/StoreHouseWnd", "-"), ("BagUI/EquipWnd", "PlayerEquip"),
                ("BagUI/EquipWnd/weapon", "EquipItemUI"), ("EquipEnchanceMain", "EquipEnchanceMainUI") })
                EngineLoop.RegisterPrefabScript(prefab, script);
            // The single account line matches the name and password typed into the login form
            // below.
            string accounts = Path.GetTempFileName();
            File.WriteAllText(accounts, "test 123456\n");
            // Port 0 lets the system choose a free port; the chosen port is read back from
            // server_.Port for the server list entry.
            server_ = new GameServer.Server(0);
            server_.LoadAccounts(accounts);
            server_.Start();
            NetworkManager.SetHolding(false);
            UIManager.DestroyAllWnd();
            EngineLoop.Step();

            ServerPart part = new ServerPart { Name = "本机" };
            part.ServerList.Add(new ServerItem { Name = "本机服务器", IP = "127.0.0.1", Port = server_.Port, Recommend = true });
            Global.server_list = new ServerList();
            Global.server_list.parts.Add(part);
            Global.client_version = Global.client_version ?? new ClientVersion();
            Global.announce = Global.announce ?? new Announced();
            XYDirectory.Init();
            XYCoroutineEngine.Load();
            XYSingleAssetLoader.Init();
            GameManager.CreateBaseComponets();
            Frames(() => ResourceManager.PreloadCount >= ResourceManager.PreloadTotalCount);
            foreach (var (scene, root) in new[] { ("AsyncLevelLoader", "AsyncLevelLoader"), ("Login", "GameLoginUI"), ("RoleSelection", "RoleSelectUI"), ("Main", "EventObjectManager") })
                EngineLoop.RegisterScene(scene, root);
            // Remembered so that the wait below only accepts a login window created by this scene
            // load, not one left over from an earlier world.
            GameLoginUI old = GameLoginUI.instance_;
            EngineLoop.LoadScene("Login");
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "Login" && GameLoginUI.instance_ != null && GameLoginUI.instance_ != old));
            GameLoginUI login = GameLoginUI.instance_;
            login.account.text = "test";
            login.password.text = "123456";
            login.OnClickLogin();
            login.LoginToServer();
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "RoleSelection" && RoleSelectUI.instance_ != null));
            // Five plain frames with a condition that never holds, which lets the role selection
            // screen settle before the name is typed.
            Frames(() => false, 5);
            RoleSelectUI.instance_.createRolename.text = "赵云";
            RoleSelectUI.instance_.SendMessage("CreateRole");
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "Main" && MainPlayer.Instance.amount > 0));
            NetworkManager.SetHolding(false);       // 测试进程里主角模型的配置不全, 载入主场景的收尾 (GameManager.OnLevelWasLoaded) 走不到放开网络
        }

        public void Dispose()
        {
            NetworkManager.Disconnect();
            server_.Stop();
        }

        /// <summary>
        /// Steps the engine at most max times, sleeping 1 ms between steps, and returns the
        /// condition as checked once more at the end. With the default of 3000, a condition that
        /// never holds runs all 3000 steps and returns false.
        /// </summary>
        public static bool Frames(Func<bool> until, int max = 3000)
        {
            for (int i = 0; i < max && !until(); i++)
            {
                EngineLoop.Step();
                Thread.Sleep(1);
            }
            return until();
        }

        // 背包界面 (或仓库里的背包) 的第 n 格
        public static GameObject Cell(GameObject window, string grid, int n)
        {
            // The slot is found by a child path with n in brackets: for a grid named Grid and n
            // equal to 3 the path is Grid/ItemTemplate(Clone)[3].
            return window.transform.Find(grid + "/ItemTemplate(Clone)[" + n + "]").gameObject;
        }
    }
}
