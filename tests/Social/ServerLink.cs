/*
 * Joins the client's NetworkManager to an in-process GameServer.Server for the social tests. The
 * constructor first waits out any pending scene load. It then starts the server, clears the saved
 * login strategy, connects, and attaches a "test" account and role named after the main player to
 * the first session. Pump advances network and engine one frame at a time until a condition holds.
 * Dispose disconnects and stops the server, so each test runs against a fresh server.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Social
{
    // 社交窗口的测试: 进程内的替身服务器 (端口 0), 客户端的 NetworkManager 连上它; 服务器这一端的会话直接带上主角的角色
    // (登录和进入世界由 LoginTests 走过), 服务器的回答经 NetworkManager.Breath 交给游戏登记的处理函数
    internal sealed class ServerLink : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, and the constructor reads it back as
        /// Server.Port when it connects.
        /// </summary>
        public readonly GameServer.Server Server = new GameServer.Server(0);
        public readonly GameServer.Session Session;
        public readonly GameServer.Role Role;

        /// <summary>
        /// The module initializer runs once when the assembly loads, before any test, so each
        /// prefab path gets its script before any window opens.
        /// </summary>
        [ModuleInitializer]
        internal static void RegisterPrefabs()
        {
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            EngineLoop.RegisterPrefabScript("GameMessge/GamePromptList0", "GamePromptInfo");     // 宿主的一行: 提示条
            EngineLoop.RegisterPrefabScript("Chat", "ChatUI");
            EngineLoop.RegisterPrefabScript("MainfaceChat", "MianFaceChatUI");
            EngineLoop.RegisterPrefabScript("InterActive/FriendSubwndMgr", "FriendSubwndMgr");
            EngineLoop.RegisterPrefabScript("Creategroup", "CreateGroupView");
            EngineLoop.RegisterPrefabScript("Group", "GroupView");
            EngineLoop.RegisterPrefabScript("Group/TaskView", "GroupTaskUI");
            EngineLoop.RegisterPrefabScript("CountryUI/SpecialUI", "SpecialUI");
            EngineLoop.RegisterPrefabScript("InterActive/mailWnd_/mailContent_", "MailContent");
            EngineLoop.RegisterPrefabScript("InterActive/mailWnd_/mailBox_", "MailBox");
            EngineLoop.RegisterPrefabScript("InterActive/mailWnd_", "MailController");
        }

        public ServerLink()
        {
            // 别的测试载入到一半的地图先载入完: 载入完的主场景会销毁这个测试建的物体, 它的载入也会和这个测试的换图交错
            Pump(() => EngineLoop.LoadedSceneName != "AsyncLevelLoader", 2000);
            Server.Start();
            DataHandler.Init();
            MainPlayer player = MainPlayer.Instance;
            NetworkManager.SetHolding(false);
            // 其他测试登录过的话, 连上就会用那次的账号再登录 (GameLogin.strategy_): 这里的会话直接带上角色
            typeof(GameLogin).GetField("strategy_", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            Assert.True(NetworkManager.ConnectToServer("127.0.0.1", (ushort)Server.Port));
            Assert.True(Pump(() => NetworkManager.IsConnected() && Server.Sessions.Count > 0));
            // The first session after connecting is taken as this client's. Role and account are
            // attached to it directly instead of logging in.
            Session = Server.Sessions[0];
            // Math.Max keeps the role at level 1 or above, so a player at level 0 gets a level 1
            // role.
            Role = new GameServer.Role { Sn = player.Sn, Name = "赵云", Level = Math.Max(1, player.Level) };
            Session.Account = new GameServer.Account { Name = "test" };
            Session.Account.Roles.Add(Role);
            Server.Accounts["test"] = Session.Account;
            Session.Role = Role;
        }

        // data/ 下的表 (物品表: 邮件附件, 背包)
        public static string Table(string name)
        {
            return File.ReadAllText(GameServer.Server.FindDataFile("res/resource/" + name));
        }

        /// <summary>
        /// Pump checks the condition before each frame and returns true as soon as it holds.
        /// Otherwise it drains network replies, steps the engine and sleeps 2 ms. With a condition
        /// that never holds and a max of 20, it acts as a plain 20-frame wait that returns false.
        /// </summary>
        public static bool Pump(Func<bool> until, int max = 500)
        {
            for (int i = 0; i < max; i++)
            {
                if (until())
                    return true;
                NetworkManager.Breath();
                EngineLoop.Step();
                Thread.Sleep(2);
            }
            // The final check counts a condition that becomes true on the last frame.
            return until();
        }

        public static T Find<T>() where T : UnityEngine.Object
        {
            return UnityEngine.Object.FindObjectOfType<T>();
        }

        // 服务器提示的飘字
        public static string Toast()
        {
            return GameMessgeUI.instance_ != null ? GameMessgeUI.instance_.Gameinfos.Info.text : null;
        }

        public void Dispose()
        {
            NetworkManager.Disconnect();
            Server.Stop();
        }
    }
}
