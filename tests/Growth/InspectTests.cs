/*
 * Checks inspecting another player. A query reply fills the shared QueryPlayer instance and opens
 * the look-property page. The look-weapon page takes its stats from the inspected player's weapon
 * progress, not the main player's. Both tests change process-wide singletons, so the second one
 * puts back what it changed.
 */
using Tests.Social;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

namespace Tests.Growth
{
    // 查看其他玩家: 服务器回 player_info (MiscProcessor 交给 QueryPlayer), 查看属性页按它显示; 没有的 sn 不回答
    [Collection("GameServer")]
    public class InspectTests
    {
        [Fact]
        public void InspectingAKeptOnlineRole_FillsThePropertyPage()
        {
            using (ServerLink net = GrowthRole.Start())
            {
                // The query for 59999 goes out first and the wait below ends only on 50002's data,
                // so any reply to it would have to be overwritten before the check passes.
                QueryPlayer.SendQuery(59999);
                QueryPlayer.SendQuery(50002);
                // Pump keeps the link running until the predicate holds; the test fails if Pump
                // returns false.
                Assert.True(ServerLink.Pump(() => QueryPlayer.GetInstance().name_ == "吕布"));
                Assert.Equal(35, QueryPlayer.GetInstance().level_);

                // The page is looked up only after the reply has arrived, because the reply is
                // what opens it.
                LookPlayerProperty page = ServerLink.Find<LookPlayerProperty>();     // 回答打开查看属性页
                Assert.Equal("吕布", page.MPname.text);
                Assert.Equal("等级：35", page.MPlevel.text);
            }
        }

        // 查看神兵页: 属性按被查看者的神兵进度 (QueryPlayer.magicWeaponProgress), 不按自己的
        [Fact]
        public void InspectedGodWeapon_StatsFollowTheInspectedProgress()
        {
            GodWeaponTests.LoadTables();                     // 生命每阶 1000
            Tests.Activities.MiniGameScene.GameConfig("fight_value_config");
            LanguageManager.OnErrorCodesFile(GrowthRole.Data("language/ErrorCodes.txt"));
            XYCoroutineEngine.Load();                        // 神兵图标异步加载
            // The main player's own progress is saved here and set back at the end, since it is
            // shared with every other test.
            int own = MainPlayer.Instance.MagicWeaponProgress;
            // With the main player at progress 0, a stat taken from the wrong player would not
            // reach the expected 1050.
            MainPlayer.Instance.MagicWeaponProgress = 0;
            QueryPlayer.GetInstance().magicWeaponId = 3;     // 龙胆枪, 1 阶
            QueryPlayer.GetInstance().magicWeaponProgress = 5;

            GameObject go = (GameObject)Object.Instantiate(Resources.Load("LookMagicWeapon"));
            // The expected HP of 1050 is built with the same error-code format as the label, so
            // only the number can differ.
            Assert.Equal(ErrorCodes.GetTextFormat(ErrorCodes.COMMON_PROPERTY_HP_LABEL, 1050), go.GetComponent<LookMagicWeapon>().InfoPropertyLabels[0].text);

            // These steps undo the instance and singleton changes so that later tests start from
            // zero weapon data.
            Object.Destroy(go);
            MainPlayer.Instance.MagicWeaponProgress = own;
            QueryPlayer.GetInstance().magicWeaponId = 0;
            QueryPlayer.GetInstance().magicWeaponProgress = 0;
        }
    }
}
