/*
 * Exercises CommonMsgBoxUI through UIManager.ShowMessage and GameMessgeUI.ShowAskRecharge. Box
 * finds the window by its GameUIDefine name and steps a frame. Click sends OnClick to a named
 * child button and steps again, so every assertion sees the state after that frame. The first test
 * checks that the callback receives the clicked button and how the two recharge buttons behave;
 * the second checks that a box without buttons stays open until Close.
 */
using System;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 通用对话框：按钮点击（宿主发 OnClick）关闭对话框并把点的按钮回调给调用者
    public class MessageBoxTests
    {
        static MessageBoxTests()
        {
            EngineLoop.AddScriptAssembly(typeof(CommonMsgBoxUI).Assembly);
            EngineLoop.RegisterPrefabScript("CommonMsgBox", "CommonMsgBoxUI");
        }

        static GameObject Box()
        {
            GameObject go = GameObject.Find(GameUIDefine.GetUIName(GameUIDefine.COMMON_MSG_BOX));
            EngineLoop.Step();
            return go;
        }

        static void Click(GameObject box, string button)
        {
            box.transform.Find(button).gameObject.SendMessage("OnClick");
            EngineLoop.Step();
        }

        [Fact]
        public void OkAndCancelReachTheCallback()
        {
            UiScene.Clean();
            CommonMsgBoxUI.ClickType? clicked = null;
            // The expected text comes from ErrorCodes itself, so the assertion follows whatever
            // string that code maps to.
            string text = ErrorCodes.GetText(ErrorCodes.SIGN_SERVER_DISCONNECT);

            UIManager.ShowMessage(ErrorCodes.SIGN_SERVER_DISCONNECT, true, om => clicked = om.ct_);
            GameObject box = Box();
            // ui is taken from the first box but is read again after ShowAskRecharge. That holds
            // only if the window found by name is the same cached object each time.
            CommonMsgBoxUI ui = box.GetComponent<CommonMsgBoxUI>();
            Assert.True(WindowControl.CheckWindowShow(GameUIDefine.COMMON_MSG_BOX));
            Assert.Equal(text, ui.Content.text);
            Assert.False(ui.SecondBtn.activeSelf);

            Click(box, "FirstBtn");
            Assert.Equal(CommonMsgBoxUI.ClickType.First, clicked);
            Assert.False(box.activeSelf);

            // 询问充值：取消什么都不做，确定打开充值界面
            GameMessgeUI.ShowAskRecharge();
            box = Box();
            Assert.True(ui.SecondBtn.activeSelf);
            Click(box, "SecondBtn");
            Assert.False(box.activeSelf);
            // On the recharge prompt the second button only closes the box, while the first
            // button, clicked below, also opens the recharge window.
            Assert.False(WindowControl.CheckWindowShow(GameUIDefine.RECHARGE_UI));

            GameMessgeUI.ShowAskRecharge();
            Click(Box(), "FirstBtn");
            Assert.True(WindowControl.CheckWindowShow(GameUIDefine.RECHARGE_UI));
        }

        [Fact]
        public void AMessageWithoutButtonsStaysUntilClosed()
        {
            UiScene.Clean();
            UIManager.ShowMessage(ErrorCodes.SIGN_SERVER_CONNECT_FAILED, false);
            GameObject box = Box();
            CommonMsgBoxUI ui = box.GetComponent<CommonMsgBoxUI>();
            Assert.False(ui.FirstBtn.activeSelf);
            Assert.False(ui.SecondBtn.activeSelf);
            EngineLoop.Step();
            Assert.True(box.activeSelf);

            CommonMsgBoxUI.Close();
            Assert.False(box.activeSelf);
        }
    }
}
