/*
 * Drives GameMessgeUI.OnGameMessage with messages built through the Proto.GameMessage API and
 * checks what each message type produces. A player prompt shows as a toast that is hidden after 60
 * more frames. Two event messages scroll through the marquee in order and then hide it. Map code
 * 719 opens the common message box. Receive builds, dispatches, frees and steps one frame, so each
 * test sees the UI after the message has been handled.
 */
using System;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 服务器GameMessage：玩家/地图类的提示显示为浮动提示，719号提示询问充值，系统消息进跑马灯
    public class GameMessageTests
    {
        static GameMessageTests()
        {
            EngineLoop.AddScriptAssembly(typeof(GameMessgeUI).Assembly);
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
        }

        /// <summary>
        /// A non-null str is sent as text and the code is ignored; with a null str only the code is
        /// set, which is how the recharge test passes 719.
        /// </summary>
        static void Receive(Proto.GameMessage.Type type, string str, int code)
        {
            IntPtr msg = Proto.GameMessage.Create();
            Proto.GameMessage.set_type(msg, type);
            if (str != null)
                Proto.GameMessage.set_str(msg, str);
            else
                Proto.GameMessage.set_code(msg, code);
            GameMessgeUI.OnGameMessage(msg);
            // The message is freed as soon as OnGameMessage returns, so the handler has to read
            // its fields during that call.
            Proto.GameMessage.Free(msg);
            EngineLoop.Step();
        }

        [Fact]
        public void AServerPromptShowsAsAToastThenGoes()
        {
            UiScene.Clean();
            Receive(Proto.GameMessage.Type.Player, "背包已满", 0);

            GameinfoUI toast = GameMessgeUI.instance_.Gameinfos;
            Assert.True(toast.gameObject.activeInHierarchy);
            Assert.Equal("背包已满", toast.Info.text);

            for (int i = 0; i < 60; i++)
                EngineLoop.Step();
            Assert.False(toast.gameObject.activeSelf);
        }

        [Fact]
        public void EventMessagesRollThroughTheMarqueeOneAfterAnother()
        {
            UiScene.Clean();
            Receive(Proto.GameMessage.Type.Event, "国战开始", 0);
            Receive(Proto.GameMessage.Type.Event, "国王上线", 0);

            GameMessgeUI ui = GameMessgeUI.instance_;
            Assert.True(ui.sfobj_.activeSelf);
            Assert.Equal("国战开始", ui.systemInfo.text);

            // 一条滚完（至少20秒）后接着滚下一条，全部滚完后隐藏
            for (int i = 0; i < 700 && ui.systemInfo.text == "国战开始"; i++)
                EngineLoop.Step();
            Assert.Equal("国王上线", ui.systemInfo.text);
            // Each wait loop stops as soon as its condition holds, and 700 frames is only the
            // upper bound, so a marquee that never advances fails the next assertion instead of
            // hanging the test.
            for (int i = 0; i < 700 && ui.sfobj_.activeSelf; i++)
                EngineLoop.Step();
            Assert.False(ui.sfobj_.activeSelf);
        }

        [Fact]
        public void Code719AsksToRecharge()
        {
            UiScene.Clean();
            Receive(Proto.GameMessage.Type.Map, null, 719);
            Assert.True(WindowControl.CheckWindowShow(GameUIDefine.COMMON_MSG_BOX));
            CommonMsgBoxUI.Close();
        }
    }
}
