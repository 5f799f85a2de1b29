/*
 * Checks the stronger icon on the main screen inside a BagWorld. The static constructor attaches
 * scripts to the HUD, window and function-bar prefabs and registers =4 for pushgrid's maxPerLine.
 * Icon instantiates StrongerHud and returns its PushStrongerIcon. One test clicks the god-weapon
 * entry and waits for MagicWeaponView's increase page; the other clicks the pulse entry, buys
 * store item 9 and waits for the entry to return. Each test destroys the HUD before its BagWorld
 * ends.
 */
using Tests.Growth;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 主界面的变强图标: 列表的格子每行几个 (预制体的 maxPerLine) 由宿主的行给出; 新角色能淬炼神兵, 这一项打开神兵的强化页
    public class StrongerIconTests
    {
        static StrongerIconTests()
        {
            foreach (var (prefab, script) in new[] { ("StrongerHud/PushStrongerIcon", "PushStrongerIcon"), ("StrongerHud/PushStrongerIcon/pushgrid/maxPerLine", "=4"), ("MagicWeapon", "MagicWeaponView"), ("SpiritualPulseUI", "SpiritualPulseView") })
                EngineLoop.RegisterPrefabScript(prefab, script);
            for (int i = 0; i < 16; i++)
                EngineLoop.RegisterPrefabScript("FuncUI/Checkboxs" + i, "UICheckbox");
        }

        static PushStrongerIcon Icon(out GameObject hud)
        {
            hud = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("StrongerHud"));
            return hud.transform.Find("PushStrongerIcon").GetComponent<PushStrongerIcon>();
        }

        [Fact]
        public void NewRole_ShowsTheGodWeaponEntry_WhichOpensTheUpgradePage()
        {
            using (new BagWorld())
            {
                PushStrongerIcon icon = Icon(out GameObject hud);
                // The condition is polled across frames with BagWorld.Frames, since the icon and
                // its god-weapon entry may become active only after the role's data has arrived.
                Assert.True(BagWorld.Frames(() => icon.gameObject.activeSelf && icon.pushGodWeaponIncrease.activeSelf));

                icon.SendMessage("PushshortcutClick", icon.pushGodWeaponIncrease);
                Assert.True(BagWorld.Frames(() => MagicWeaponView.Instance != null && MagicWeaponView.Instance.IncreaseView.activeSelf));
                UnityEngine.Object.Destroy(hud);
            }
        }

        // 灵脉一项: 有了灵脉数据 (窗口打开时要), 点它打开灵脉窗口并收起; 新到一颗灵脉丹药 (IK3 72, 商城 Store.txt 7) 它又显示
        [Fact]
        public void ThePulseEntry_OpensThePulseWindow_AndComesBackWithANewPulseMedicine()
        {
            using (new BagWorld())
            {
                PushStrongerIcon icon = Icon(out GameObject hud);
                bool got = false;
                // The pulse window needs ext data 2, so the test waits for the callback to set got
                // as well as for the icon before it clicks.
                MainPlayer.Instance.TryGetExtData(2, () => got = true);
                Assert.True(BagWorld.Frames(() => got && icon.gameObject.activeSelf));
                icon.SendMessage("PushshortcutClick", icon.pushSpiritual);
                Assert.True(UnityEngine.Object.FindObjectOfType<SpiritualPulseView>().gameObject.activeInHierarchy);
                Assert.False(icon.pushSpiritual.activeSelf);

                // Once the entry is hidden, it is expected to reappear only after the purchase of
                // store item 9 has gone through.
                MainPlayer.Instance.BuyStoreItem(9);
                Assert.True(BagWorld.Frames(() => icon.pushSpiritual.activeSelf));
                UnityEngine.Object.Destroy(hud);
            }
        }
    }
}
