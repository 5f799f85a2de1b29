/*
 * Runs the item-push guide once. With no guide action and flag 19 cleared, instantiating
 * PushClientItemUI starts guide 19 and shows the guide window. Clicking the guide object closes
 * the window, ends the guide and sets flag 19. After that, re-enabling the push object no longer
 * starts guide 19.
 */
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 新手引导：物品推送第一次出现时引导点击使用；点引导处把消息交给推送窗口，步骤结束记下引导标记，以后不再引导
    public class NoviceGuideTests
    {
        static NoviceGuideTests()
        {
            EngineLoop.AddScriptAssembly(typeof(NoviceGuideUI).Assembly);
            EngineLoop.RegisterPrefabScript("NoviceGuide", "NoviceGuideUI");
        }

        [Fact]
        public void TheItemPushGuideEndsWithItsFlagSetAndIsNotRepeated()
        {
            UiScene.Clean();
            NoviceGuideUI.SetNoviceAction(NoviceGuideConst.NONE);
            // Flag 19 is cleared first, so the guide can start even if an earlier run in the same
            // process already set it.
            MainPlayer.Instance.SetGuideFlag(19, false);

            GameObject push = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PushClientItemUI"));
            EngineLoop.Step();
            Assert.True(NoviceGuideUI.IsDoNoviceGuideAction(19));
            Assert.True(NoviceGuideUI.IsDoNoviceGuideOrFuncOpen());
            Assert.True(WindowControl.CheckWindowShow(GameUIDefine.NOVICEGUIDE_UI));

            GameObject.Find("NoviceGuide").SendMessage("OnClick");
            Assert.False(WindowControl.CheckWindowShow(GameUIDefine.NOVICEGUIDE_UI));
            Assert.False(NoviceGuideUI.IsDoNoviceGuideOrFuncOpen());
            Assert.True(MainPlayer.Instance.IsGuideFlagSet(19));

            push.SetActive(false);
            push.SetActive(true);
            Assert.False(NoviceGuideUI.IsDoNoviceGuideAction(19));
        }
    }
}
