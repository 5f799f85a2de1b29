/*
 * Runs the god weapon line of a role switched to occupation 2. It makes nine quench steps with
 * full quenches in between, has the server hand out three level-up items, then opens the level-up
 * window from its prefab and presses the first listed weapon. The class is in the GameServer
 * collection, so xUnit runs it one test after another with the other classes there, against the
 * shared client singletons.
 */
using Tests.Social;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Growth
{
    // 神兵提阶窗口按职业列出下一阶的神兵 (GodWeapon.txt): 天机 (职业 2) 第九步, 提阶窗口的第一把提到它
    [Collection("GameServer")]
    public class GodWeaponOccupationTests
    {
        static GodWeaponOccupationTests()
        {
            // The static constructor binds the picker prefab to the window script once, before the
            // first test of the class runs.
            EngineLoop.RegisterPrefabScript("GodWeaponPicker", "MagicWeaponIncreaseWindow");
        }

        [Fact]
        public void Tianji_LevelUpWindowListsItsLevel2Weapons_TheFirstEntryLevelsUp()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                GodWeaponTests.LoadTables();
                MainPlayer player = MainPlayer.Instance;
                int occupation = player.Occupation;
                // The occupation is set on both the client and the server role, so that both sides
                // follow the same weapon line.
                player.Occupation = net.Role.Occupation = 2;
                // 160 ingots pay for the eight full quenches of steps 2 to 9.
                net.Role.Ingot = 160;
                GodWeaponTests.EnterWorld(net);
                try
                {
                    player.MagicWeaponQuench();
                    Assert.True(ServerLink.Pump(() => player.MagicWeaponID == 2 && player.MagicWeaponProgress == 1));     // 丈八蛇矛
                    // Each step ends the cool-down with a full quench before quenching again, so
                    // progress climbs to 9.
                    for (int step = 2; step <= 9; step++)
                    {
                        player.MagicWeaponFullQuench();
                        Assert.True(ServerLink.Pump(() => player.MagicWeaponLeftTime() == 0));
                        player.MagicWeaponQuench();
                        Assert.True(ServerLink.Pump(() => player.MagicWeaponProgress == step));
                    }
                    Assert.True(GameServer.ItemService.GiveItem(net.Session, 20002, 3));
                    Assert.True(ServerLink.Pump(() => player.BagGetAvailableCount(20002) == 3));

                    GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("GodWeaponPicker"));
                    MagicWeaponIncreaseWindow window = go.GetComponent<MagicWeaponIncreaseWindow>();
                    window.OpenByType(MagicWeaponIncreaseWindow.TYPE_INCREASE);
                    Assert.Equal("丈八点钢矛", window.Items[0].NameLabel.text);
                    Assert.Equal("环眼蛇矛", window.Items[1].NameLabel.text);
                    window.Items[0].SendMessage("OnHandleIncrease");
                    // The chosen entry turns weapon 2 at progress 9 into weapon 8 at progress 0
                    // and uses up all three items.
                    Assert.True(ServerLink.Pump(() => player.MagicWeaponID == 8 && player.MagicWeaponProgress == 0));
                    Assert.Equal(0, player.BagGetAvailableCount(20002));
                    UnityEngine.Object.Destroy(go);
                }
                finally
                {
                    // Restores only the client's occupation, because MainPlayer.Instance outlives
                    // the test.
                    player.Occupation = occupation;
                }
            }
        }
    }
}
