/*
 * Opens the game-terms window once the directory, coroutine engine and asset loader are set up,
 * waits for the terms text, and checks that agreeing clears the show flag and hides the window.
 */
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Tables
{
    // 登录界面的条约按钮: 游戏条约界面显示 res/TXT/GameTerms.txt 的正文; 同意之后登录前不再先显示
    [Collection("GameServer")]
    public class GameTermsTests
    {
        [Fact]
        public void TermsButton_ShowsTheTermsText_AgreeIsKept()
        {
            XYDirectory.Init();
            XYCoroutineEngine.Load();
            XYSingleAssetLoader.Init();
            // Removing the stored key makes the run start unagreed, so IsShowGameTerms is expected
            // to be true.
            PlayerPrefs.DeleteKey("GameTerms");
            GameTermsUI.OpenUI();
            GameTermsUI ui = UnityEngine.Object.FindObjectOfType<GameTermsUI>();
            Assert.True(ServerLink.Pump(() => ui.content.text.StartsWith("游戏服务条款")));
            Assert.True(GameTermsUI.IsShowGameTerms);

            ui.SendMessage("OnAgree");
            Assert.False(GameTermsUI.IsShowGameTerms);
            Assert.False(ui.gameObject.activeSelf);
        }
    }
}
