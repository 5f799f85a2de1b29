/*
 * Starts the base components and host scenes, then calls UIManager.ReturnToLogin with an empty
 * message. It runs the loop until the Login scene holds a new login UI. Remembering the old
 * instance means a login UI left over from before cannot pass the check.
 */
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Login
{
    // 回到登录界面 (登录错误提示框的"确定"、选角界面的"返回"): 载入界面重读部分配置表, 读完才进入登录场景
    public class ReturnToLoginTests
    {
        [Fact]
        public void ErrorBoxOk_LoadsTheLoginSceneAgain()
        {
            XYDirectory.Init();
            XYCoroutineEngine.Load();
            XYSingleAssetLoader.Init();
            GameManager.CreateBaseComponets();
            Tests.Start.StartTests.RegisterHostScenes();
            GameLoginUI old = GameLoginUI.instance_;

            UIManager.ReturnToLogin(new CommonMsgBoxUI.CommonMsg());

            // Run's result is not used; the assertions below report a failed wait.
            Tests.Start.StartTests.Run(() => EngineLoop.LoadedSceneName == "Login" && GameLoginUI.instance_ != null && GameLoginUI.instance_ != old, 3000);
            Assert.Equal("Login", EngineLoop.LoadedSceneName);
            Assert.NotSame(old, GameLoginUI.instance_);
        }
    }
}
