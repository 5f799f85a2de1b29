using Tests.P8;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.P18
{
    // 主界面的变强图标: 列表的格子每行几个 (预制体的 maxPerLine) 由宿主的行给出; 新角色能淬炼神兵, 这一项打开神兵的强化页
    public class StrongerIconTests
    {
        [Fact]
        public void NewRole_ShowsTheGodWeaponEntry_WhichOpensTheUpgradePage()
        {
            foreach (var (prefab, script) in new[] { ("P18Hud/PushStrongerIcon", "PushStrongerIcon"), ("P18Hud/PushStrongerIcon/pushgrid/maxPerLine", "=4"), ("MagicWeapon", "MagicWeaponView") })
                EngineLoop.RegisterPrefabScript(prefab, script);
            for (int i = 0; i < 16; i++)
                EngineLoop.RegisterPrefabScript("FuncUI/Checkboxs" + i, "UICheckbox");
            using (new BagWorld())
            {
                GameObject hud = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("P18Hud"));
                PushStrongerIcon icon = hud.transform.Find("PushStrongerIcon").GetComponent<PushStrongerIcon>();
                Assert.True(BagWorld.Frames(() => icon.gameObject.activeSelf && icon.pushGodWeaponIncrease.activeSelf));

                icon.SendMessage("PushshortcutClick", icon.pushGodWeaponIncrease);
                Assert.True(BagWorld.Frames(() => MagicWeaponView.Instance != null && MagicWeaponView.Instance.IncreaseView.activeSelf));
                UnityEngine.Object.Destroy(hud);
            }
        }
    }
}
