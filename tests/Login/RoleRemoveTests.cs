using System;
using System.IO;
using System.Linq;
using System.Threading;
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Login
{
    // 合服后多于 3 个角色的账号 (accounts 文件里存档的角色): 选角界面先选留下的 3 个, 没选的删掉 (Login remove_list), 列表剩 3 个
    public class RoleRemoveTests : IDisposable
    {
        /// <summary>
        /// Built with port 0, and the server list uses whatever server_.Port reports.
        /// </summary>
        readonly GameServer.Server server_ = new GameServer.Server(0);

        public RoleRemoveTests()
        {
            if (Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR") == null)
                Environment.SetEnvironmentVariable("GAME_PERSISTENT_DIR", Path.Combine(Path.GetTempPath(), "roles-" + Guid.NewGuid().ToString("N")));
            string accounts = Path.GetTempFileName();
            // After the account name and password, each role is a name followed by a number,
            // giving four roles.
            File.WriteAllText(accounts, "player3 abc123 刘备 0 孙权 1 曹操 2 周瑜 0\n");
            server_.LoadAccounts(accounts);
            server_.Start();
            NetworkManager.SetHolding(false);
            UIManager.DestroyAllWnd();
            EngineLoop.Step();
        }

        public void Dispose()
        {
            NetworkManager.Disconnect();
            server_.Stop();
        }

        static bool Frames(Func<bool> until, int max = 3000)
        {
            // The condition sits in the loop test, so a true condition stops stepping at once, and
            // it is checked once more for the return value.
            for (int i = 0; i < max && !until(); i++)
            {
                EngineLoop.Step();
                Thread.Sleep(1);
            }
            return until();
        }

        // 登录界面 (服务器列表指向测试的替身服务器), 登录 player3, 到选角界面
        internal RoleSelectUI LogIn()
        {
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
            // Only the scenes up to role selection are registered, since these tests never enter
            // the main scene.
            foreach (var (scene, root) in new[] { ("AsyncLevelLoader", "AsyncLevelLoader"), ("Login", "GameLoginUI"), ("RoleSelection", "RoleSelectUI") })
                EngineLoop.RegisterScene(scene, root);
            GameLoginUI old = GameLoginUI.instance_;
            EngineLoop.LoadScene("Login");
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "Login" && GameLoginUI.instance_ != null && GameLoginUI.instance_ != old));
            GameLoginUI login = GameLoginUI.instance_;
            login.account.text = "player3";
            login.password.text = "abc123";
            login.OnClickLogin();
            login.LoginToServer();
            Assert.True(Frames(() => EngineLoop.LoadedSceneName == "RoleSelection" && RoleSelectUI.instance_ != null && RoleSelectUI.instance_.SaveRoleFace.activeSelf));
            // Five more steps run before the UI is handed to the test.
            Frames(() => false, 5);
            return RoleSelectUI.instance_;
        }

        internal static void Check(RoleSelectUI ui, string item)
        {
            // Item paths are the first item's name or a clone name with an index suffix, each
            // holding a check child.
            ui.transform.Find(item + "/check").gameObject.SendMessage("OnClick");
        }

        [Fact]
        public void TheRoleNotKeptIsRemoved_TheListShowsThree()
        {
            RoleSelectUI ui = LogIn();
            // All four archived roles reach the client before any choice is made.
            Assert.Equal(4, GameLogin.GetRoles().Length);
            Check(ui, "SaveRoleItem");
            Check(ui, "SaveRoleItem(Clone)[0]");
            Check(ui, "SaveRoleItem(Clone)[1]");
            // Saving the three ticks comes first, and only then is the removal sent.
            ui.SendMessage("SaveRoleBtnClick");
            ui.SendMessage("RemoveRoleBtnClick");
            Assert.True(Frames(() => GameLogin.GetRoles().Length == 3 && !ui.SaveRoleFace.activeSelf));
            // The unticked fourth item's role is gone, and the kept roles stay in their order.
            Assert.Equal(new[] { "刘备", "孙权", "曹操" }, server_.Accounts["player3"].Roles.Select(r => r.Name));
            // The third slot shows the first label with non-empty text.
            Assert.Equal("曹操", ui.selectRole[2].GetComponentsInChildren<UILabel>().First(l => l.text.Length > 0).text);
        }

        // 只选了 2 个: 客户端提示要选三个, 不发删除
        [Fact]
        public void KeepingFewerThanThreeIsRefused()
        {
            RoleSelectUI ui = LogIn();
            Check(ui, "SaveRoleItem");
            Check(ui, "SaveRoleItem(Clone)[2]");
            ui.SendMessage("SaveRoleBtnClick");
            Assert.True(Frames(() => ServerLink.Toast() == "请选择三个角色"));
            // Twenty extra steps give a wrongly sent request time to reach the server before the
            // role count is checked.
            Frames(() => false, 20);
            Assert.Equal(4, server_.Accounts["player3"].Roles.Count);
            Assert.True(ui.SaveRoleFace.activeSelf);
        }
    }
}
