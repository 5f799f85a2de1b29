/*
 * Enters dungeon 201 through the shared helpers, syncs the client's ingot count to the server's,
 * relogs, and checks that 201's entry count comes back as 1 and that no spending line reaches
 * chat. Chat lines are collected by a handler that is subscribed just before the relogin and
 * removed in finally.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests.Dungeons
{
    // 副本里重新登录: 新连接的角色数据清空客户端的副本进入次数 (MainPlayer.EnterCountReadAll), 替身服务器在地图载入完后
    // 再发今天各副本的次数 (Misc set_enter): 副本窗口的剩余次数、精英副本一键扫荡的价钱照旧按进过的次数算;
    // 进世界时同步的元宝数没变, 聊天框不说 "消耗元宝0"
    public class TeamDungeonEntriesReloginTests
    {
        [Fact]
        public void AfterARelogin_TheDungeonsEntriesOfTheDayStayCounted_AndTheSameIngotsTellNoSpending()
        {
            List<string> lines = new List<string>();
            Action<MaintainChat, int> onChat = (chat, type) => lines.Add(chat.content);
            using (WorldServer server = RuleDungeonTests.EnterDungeon())
            {
                try
                {
                    // Entering 201 once counts as one entry.
                    Assert.Equal(1, MainPlayer.Instance.GetDungeonEnterCount(201));
                    // Holds Server.Lock while calling the service directly from the test thread.
                    lock (server.Server.Lock)
                        GameServer.ItemService.SendIngot(server.Session);      // 客户端的元宝数先同服务器的 (别的测试留下的不算)
                    Assert.True(WorldServer.Pump(() => MainPlayer.Instance.amount == server.Role.Ingot));
                    // Subscribes after the sync so only chat lines caused by the relogin are
                    // recorded.
                    Chat.OnChatMsgforMianface += onChat;
                    RuleDungeonTests.Relogin(server);
                    // Waits up to 2000 frames, because the count is cleared first and only comes
                    // back when the server resends it.
                    Assert.True(WorldServer.Pump(() => MainPlayer.Instance.GetDungeonEnterCount(201) == 1, 2000));
                    Assert.DoesNotContain(lines, l => l.Contains("消耗元宝"));
                }
                finally
                {
                    Chat.OnChatMsgforMianface -= onChat;
                    RuleDungeonTests.Forget();
                }
            }
        }
    }
}
