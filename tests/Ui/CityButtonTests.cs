/*
 * In the city, the HUD attack button's handler opens the fight value window. The cross-server 1v1
 * handler opens the cross battle view with battle type 1.
 */
using Tests.Dungeons;
using UnityEngine;
using Xunit;

namespace Tests.Ui
{
    // HUD 的攻击按钮 (MainFaceFuncBt): 主城里打开战斗力界面 (3) (副本里打怪: dungeon-steps.txt); 跨服 1v1 图标打开跨服战界面 (156) 的 1v1
    public class CityButtonTests
    {
        [Fact]
        public void InTheCityTheAttackButtonOpensFightValues_TheCrossIconTheCrossBattle()
        {
            WorldServer.LoadMaps();
            using (WorldServer server = new WorldServer())
            {
                // The button component sits on a GameObject named "Mianface"; the finally block
                // destroys it and closes all windows so that later tests start without them.
                GameObject go = new GameObject("Mianface");
                try
                {
                    WorldServer.EnterCity(server.Session);
                    Assert.True(World.IsCity());
                    go.AddComponent<MainFaceFuncBt>().HandleFuncBt();
                    Assert.True(WindowControl.CheckWindowShow(GameUIDefine.FIGHT_VALUEUI));

                    CrossBattleView.OnHandleCrossBattle1V1();          // 图标的 OnClick
                    Assert.True(WindowControl.CheckWindowShow(GameUIDefine.CROSS_BATTLE_VIEW));
                    Assert.Equal(1, CrossBattleView.BattleType);
                }
                finally
                {
                    UnityEngine.Object.Destroy(go);
                    WindowControl.CloseAll();
                }
            }
        }
    }
}
