/*
 * Drives the leaderboard window against an in-process WorldServer and checks two things. On the
 * guild tab, guilds are ranked and the main player's newly created guild is placed among them. On
 * the level tab, each listed role shows the guild the server reports for it. Each test resets
 * MainPlayer.GroupSn to -1 so that a guild joined elsewhere does not count. Open loads role data
 * and models before it opens chartsUI.
 */
using Tests.Dungeons;
using UnityEngine;
using Xunit;

namespace Tests.Social
{
    // 排行榜的帮派页: 替身服务器的帮会 (GuildService) 按成员战斗力之和; 主角的帮会按帮会 sn 找到名次; 一直在线的角色的帮会各处一样
    public class GuildRankTests
    {
        // 前三名的卡片放各自职业的模型 (Role.txt, res/role/N.role), 帮会卡片载入图标 (协程)
        static chartsUI Open()
        {
            Global.role_mgr.ReloadDataFromMem(ServerLink.Table("Role.txt"), 1, false);
            // Occupations 0, 1 and 2 map to model ids 10001, 10002 and 10003, one for each
            // top-three card.
            for (int occupation = 0; occupation < 3; occupation++)
                Tests.Gameplay.FightTests.Model(10001 + occupation);
            XYCoroutineEngine.Load();
            chartsUI.OpenchartsUI();
            return GameObject.Find("chartsUI").GetComponent<chartsUI>();
        }

        // 赵云建了 龙胆营 (帮主, 1 人, 战斗力 100): 第 3 名, 在 虎牢关 (吕布 4200)、凤仪阁 (貂蝉 900) 之后
        [Fact]
        public void TheGuildTabRanksTheGuildsOfTheGuildService_ThePlayersGuildIsFound()
        {
            using (WorldServer server = new WorldServer())
            {
                server.Role.Fight = 100;
                // The wait below requires GroupSn > 0. Starting from -1 means a positive value can
                // only come from the server's reply to this CreateGroup.
                MainPlayer.Instance.GroupSn = -1;
                MainPlayer.Instance.CreateGroup("龙胆营", "");
                Assert.True(WorldServer.Pump(() => MainPlayer.Instance.GroupName == "龙胆营" && MainPlayer.Instance.GroupSn > 0));
                chartsUI ui = Open();
                try
                {
                    ui.SendMessage("GroupClick", true);
                    // The poll waits on slot 2, the third card, because with a fight value of 100
                    // the new guild ranks after the two larger guilds. The remaining asserts run
                    // once that reply has been drawn.
                    Assert.True(WorldServer.Pump(() => ui.Groupmodelitems[2].groupname_.text == "龙胆营"));
                    Assert.Equal("虎牢关", ui.Groupmodelitems[0].groupname_.text);
                    Assert.Equal("凤仪阁", ui.Groupmodelitems[1].groupname_.text);
                    // The chart label holds the player's own guild rank, not a count.
                    Assert.Equal("3", ui.chart.text);
                }
                finally
                {
                    // The reset sits in finally, so later tests start without a guild even when an
                    // assert above throws.
                    MainPlayer.Instance.GroupSn = -1;
                }
            }
        }

        // 等级榜上 吕布、貂蝉 的帮会就是帮会列表里他们领的 虎牢关、凤仪阁 (online.txt), 不在帮会列表里的帮会没有
        [Fact]
        public void TheKeptRolesGuildsAreTheGuildListsOnes()
        {
            using (WorldServer server = new WorldServer())
            {
                MainPlayer.Instance.GroupSn = -1;
                chartsUI ui = Open();
                ui.SendMessage("LevelClick", true);
                // The guild labels are read only after the first card's name is filled, so they
                // come from the same reply.
                Assert.True(WorldServer.Pump(() => ui.modelitems[0].name_.text == "吕布"));
                Assert.Equal("虎牢关", ui.modelitems[0].group.text);
                Assert.Equal("貂蝉", ui.modelitems[1].name_.text);
                Assert.Equal("凤仪阁", ui.modelitems[1].group.text);
            }
        }
    }
}
