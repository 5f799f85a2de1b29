/*
 * Tests login against an in-process GameServer.Server, created per test with one account read from
 * a temp file. A module initializer registers script assemblies and prefab scripts before any test
 * runs, and the static constructor picks a persistent directory. OpenLogin points the server list
 * at the test server, starts the base components, waits for preloading and loads the Login scene.
 * Login fills in the fields and submits. Frames steps the engine loop until a condition holds. The
 * tests cover refusing empty fields without connecting, showing a server error, and the full path
 * of creating a role and entering the world.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Login
{
    // 登录: 客户端自己的拒绝 (空账号、空密码), 服务器回的登录错误显示给玩家, 以及对替身服务器的整个登录到进入世界
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// One server per test instance, started in the constructor and stopped in Dispose.
        /// </summary>
        readonly GameServer.Server server_;

        static LoginTests()
        {
            // The directory is set only when unset, so a value from the environment or from
            // another test class is kept. The new GUID gives this process its own saved-data
            // folder.
            if (Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR") == null)
            {
                Environment.SetEnvironmentVariable("GAME_PERSISTENT_DIR", Path.Combine(Path.GetTempPath(), "login-" + Guid.NewGuid().ToString("N")));
            }
        }

        // 宿主的预制体表中登录到主场景用到的那些; 在任何测试之前登记, 否则先开的窗口会按没有脚本的占位物缓存下来
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterHostTables()
        {
            // Adding both assemblies lets prefab script names resolve to types from the game code
            // and from the UI library.
            EngineLoop.AddScriptAssembly(typeof(GameLogin).Assembly);
            EngineLoop.AddScriptAssembly(typeof(UILabel).Assembly);
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
            EngineLoop.RegisterPrefabScript("Mianface", "MianFaceUI");
            EngineLoop.RegisterPrefabScript("MainfaceChat", "MianFaceChatUI");
            EngineLoop.RegisterPrefabScript("taskmianface", "TaskMianFaceUI");
            EngineLoop.RegisterPrefabScript("HeadUI", "HeadUIManager");
        }

        // 载入链为登录界面准备的: 服务器列表 (指向测试的替身服务器), 版本, 公告, 基础组件 (每帧驱动网络) 与配置表; 再载入登录场景
        static GameLoginUI OpenLogin(int port)
        {
            ServerPart part = new ServerPart();
            part.Name = "本机";
            ServerItem item = new ServerItem();
            item.Name = "本机服务器";
            item.IP = "127.0.0.1";
            item.Port = port;
            item.Recommend = true;
            part.ServerList.Add(item);
            Global.server_list = new ServerList();
            Global.server_list.parts.Add(part);
            // Version and announcement objects already set by an earlier test are reused; new ones
            // are made only on first use.
            if (Global.client_version == null)
                Global.client_version = new ClientVersion();
            if (Global.announce == null)
                Global.announce = new Announced();
            XYDirectory.Init();
            XYCoroutineEngine.Load();
            XYSingleAssetLoader.Init();
            GameManager.CreateBaseComponets();
            // This steps the loop for at most 3000 frames until every preload entry counts as
            // done.
            Frames(() => ResourceManager.PreloadCount >= ResourceManager.PreloadTotalCount);

            EngineLoop.RegisterScene("AsyncLevelLoader", "AsyncLevelLoader");
            EngineLoop.RegisterScene("Login", "GameLoginUI");
            EngineLoop.RegisterScene("RoleSelection", "RoleSelectUI");
            EngineLoop.RegisterScene("Main", "EventObjectManager");
            // The old instance is remembered, so the wait below succeeds only on a login UI
            // created by this scene load.
            GameLoginUI old = GameLoginUI.instance_;
            EngineLoop.LoadScene("Login");
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "Login" && GameLoginUI.instance_ != null && GameLoginUI.instance_ != old));
            return GameLoginUI.instance_;
        }

        // 登录界面: 输入账号密码, 打开服务器页 (推荐服务器即选中), 点登录
        static void Login(GameLoginUI login, string account, string password)
        {
            login.account.text = account;
            login.password.text = password;
            login.OnClickLogin();
            // LoginToServer dials this server, so it is asserted before that call.
            Assert.NotNull(login.currentLoginServer);
            login.LoginToServer();
        }

        public LoginTests()
        {
            string accounts = Path.GetTempFileName();
            // Each account line is the account name and then the password, separated by a space.
            File.WriteAllText(accounts, "test 123456\n");
            // The constructor gets 0, and the tests dial whatever server_.Port reports.
            server_ = new GameServer.Server(0);
            server_.LoadAccounts(accounts);
            server_.Start();
            NetworkManager.SetHolding(false);
            // 窗口由前面的测试留下时, 先全部销毁 (换场景时游戏也这样做), 让提示框按上面的预制体表重建
            UIManager.DestroyAllWnd();
            // One engine step runs after the windows are destroyed and before the test body.
            EngineLoop.Step();
        }

        public void Dispose()
        {
            NetworkManager.Disconnect();
            server_.Stop();
        }

        /// <summary>
        /// The condition is checked before every step, so one that is already true costs no frame.
        /// After max steps it is checked once more, and that result is returned. The 1 ms sleep
        /// makes 3000 steps last at least about three seconds of real time.
        /// </summary>
        static bool Frames(Func<bool> until, int max = 3000)
        {
            for (int i = 0; i < max; i++)
            {
                if (until())
                    return true;
                EngineLoop.Step();
                Thread.Sleep(1);
            }
            return until();
        }

        /// <summary>
        /// Returns null when no box exists or when it is hidden, so a leftover inactive box counts
        /// as no message.
        /// </summary>
        static string MessageBoxText()
        {
            CommonMsgBoxUI box = UnityEngine.Object.FindObjectOfType<CommonMsgBoxUI>();
            return box != null && box.gameObject.activeInHierarchy ? box.Content.text : null;
        }

        [Theory]
        [InlineData("", "123456")]
        [InlineData("test", "")]
        public void EmptyAccountOrPassword_IsRefusedBeforeConnecting(string account, string password)
        {
            // A listener on a free loopback port stands in for a server that nothing should ever
            // connect to.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;

            bool sent = GameLogin.LoginToServer("127.0.0.1", (ushort)port, account, password);

            // The 200 ms sleep gives any stray connection attempt time to reach the listener
            // before Pending is checked.
            Thread.Sleep(200);
            Assert.False(sent);
            Assert.False(listener.Pending());
            listener.Stop();
            // The first data row has an empty account and expects the account prompt. The second
            // has an empty password and expects the password prompt.
            int text = account.Length == 0 ? ErrorCodes.SIGN_HERE_INPUT_ACCOUNT : ErrorCodes.SIGN_HERE_INPUT_PASSWORD;
            Assert.Equal(ErrorCodes.GetText(text), MessageBoxText());
        }

        [Fact]
        public void WrongPassword_ServerErrorIsShownToThePlayer()
        {
            GameLoginUI login = OpenLogin(server_.Port);

            Login(login, "test", "654321");

            // The wait accepts any nonzero code, and then the exact value 2 is checked along with
            // its text.
            Assert.True(Frames(() => UIManager.LoginErrorCode != 0));
            Assert.Equal(2, UIManager.LoginErrorCode);
            Assert.Equal(ErrorCodes.GetText(ErrorCodes.SIGN_ACCOUNT_OR_PAWD_ERROR), MessageBoxText());
        }

        [Fact]
        public void Login_CreateRole_EntersTheWorld()
        {
            GameLoginUI login = OpenLogin(server_.Port);
            Login(login, "test", "123456");

            // 没有角色: 选角界面转到创建角色, 起名后创建 (按钮消息 CreateRole)
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "RoleSelection" && RoleSelectUI.instance_ != null));
            Assert.Empty(GameLogin.GetRoles());
            // Five more steps run (the condition is never true) before the name is typed into the
            // create-role field.
            Frames(() => false, 5);
            RoleSelectUI.instance_.createRolename.text = "赵云";
            RoleSelectUI.instance_.SendMessage("CreateRole");

            // 创建成功后自动进入游戏: 主场景, 主角来自服务器的回答
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "Main"));
            Assert.Equal("赵云", MainPlayer.Instance.Name);
            // RoleSelectUI.occupation is the occupation the create page sent, so the main player
            // must carry it back from the server.
            Assert.Equal(RoleSelectUI.occupation, MainPlayer.Instance.Occupation);
            Assert.Equal(1, World.currentMapRefid);
            // The server now lists exactly one role, and its sn and camp match the player that
            // entered the world.
            LoginRole[] roles = GameLogin.GetRoles();
            Assert.Single(roles);
            Assert.Equal(MainPlayer.Instance.Sn, roles[0].Sn);
            Assert.Equal(roles[0].Camp, MainPlayer.Instance.Camp);
        }
    }
}
