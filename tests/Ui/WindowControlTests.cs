/*
 * Checks WindowControl's opening rules with windows opened by GameUIDefine id. Show calls
 * ShowWindowWithCheckCoExist and steps one frame, so activeSelf reflects the result. The tests
 * walk through exclusion, a configured co-existence pair, a modal that leaves others open,
 * reopening a cached window and the full-screen stack. Two smaller tests split an icon path into
 * atlas and sprite, and open an id with no window.
 */
using System;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 窗口：按GameUIDefine编号打开预制体（占位物体），共存规则，全屏窗口栈
    public class WindowControlTests
    {
        static WindowControlTests()
        {
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
        }

        static GameObject Show(int id, bool fullscreen = true)
        {
            GameObject go = WindowControl.ShowWindowWithCheckCoExist(id, fullscreen);
            EngineLoop.Step();
            return go;
        }

        [Fact]
        public void OpeningAWindowHidesTheOthersUnlessTheRulesLetThemStay()
        {
            UiScene.Clean();
            // The main face is opened as not full screen and stays active through every later
            // window switch in this test.
            GameObject face = Show(GameUIDefine.MAIN_FACE, false);
            GameObject log = Show(GameUIDefine.LOG_WINDOW);
            Assert.Equal("LogWindow", log.name);
            Assert.True(WindowControl.CheckWindowShow(GameUIDefine.LOG_WINDOW));

            // 普通窗口互斥，主界面可以和其他窗口一起显示
            GameObject result = Show(GameUIDefine.ELIT_DUNGEON_RESULT);
            Assert.False(log.activeSelf);
            Assert.False(WindowControl.CheckWindowShow(GameUIDefine.LOG_WINDOW));
            Assert.True(face.activeSelf);
            Assert.True(result.activeSelf);

            // 世界boss排行榜配置为可与精英副本奖励共存
            GameObject chart = Show(GameUIDefine.WORLD_BOSS_CHARTS_UI);
            Assert.True(result.activeSelf);
            Assert.True(chart.activeSelf);

            // 模态框独立显示，不关闭其他窗口
            GameObject modal = Show(GameUIDefine.MODAL_DLG_1, false);
            Assert.True(result.activeSelf && chart.activeSelf && modal.activeSelf);

            // 不在规则里的窗口关掉其他普通窗口
            GameObject map = Show(GameUIDefine.WORLDMAP);
            Assert.False(result.activeSelf || chart.activeSelf || modal.activeSelf);
            Assert.True(map.activeSelf && face.activeSelf);
            Assert.True(WindowControl.HasNormalWindowShow());

            // 再次打开用的是缓存的同一个窗口
            Assert.Same(log, Show(GameUIDefine.LOG_WINDOW));
            Assert.True(log.activeSelf);
            Assert.False(map.activeSelf);
        }

        [Fact]
        public void ClosingFullScreenWindowsPopsTheStack()
        {
            UiScene.Clean();
            Assert.False(WindowControl.HasFullScreenWindowShow());

            GameObject face = Show(GameUIDefine.MAIN_FACE, false);
            Assert.False(WindowControl.HasFullScreenWindowShow());

            GameObject map = Show(GameUIDefine.WORLDMAP);
            Assert.True(WindowControl.HasFullScreenWindowShow());

            // 关闭全屏窗口（不关主界面）后栈里没有显示的全屏窗口
            UIManager.CloseAllFullscreenWnd();
            Assert.False(map.activeSelf);
            Assert.True(face.activeSelf);
            Assert.False(WindowControl.HasFullScreenWindowShow());

            // 非全屏窗口不进栈
            Show(GameUIDefine.MODAL_DLG_2, false);
            Assert.False(WindowControl.HasFullScreenWindowShow());
        }

        [Fact]
        public void IconPathsNameAnAtlasAndASprite()
        {
            string icon = "IconAtlas/wuqi_01";
            Assert.Equal("IconAtlas", UIManager.Getatlaname(icon));
            Assert.Equal("wuqi_01", UIManager.GetUISprintname(icon));
            // A null path yields an empty atlas name rather than an exception.
            Assert.Equal(string.Empty, UIManager.Getatlaname(null));

            UIAtlas atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(icon));
            Assert.NotNull(atlas);
            // The atlas named by the IconAtlas prefix is the same object GetIconAtlas returns, so
            // icons under that prefix resolve to one shared atlas.
            Assert.Same(atlas, UIManager.GetIconAtlas());
        }

        [Fact]
        public void AnUnknownWindowIdOpensNothing()
        {
            // Id 15 maps to no window, so nothing is returned and CheckWindowShow reports it as
            // not shown.
            Assert.Null(WindowControl.ShowWindowWithCheckCoExist(15));
            Assert.False(WindowControl.CheckWindowShow(15));
        }
    }
}
