/*
 * Sets up a guild in the world with EnterWithGuild, then checks the guild window's activity grid
 * and the task page's instant completion. EnterWithGuild loads error texts and the activity and
 * quest tables and lets the server send its enter-world data. It then creates a guild through the
 * create window and waits for a guild sn. Before each click, ingot amounts are set on the server
 * role and pushed to the client, so the client-side and server-side checks can be tested
 * separately.
 */
using System.Linq;
using Xunit;

namespace Tests.Social
{
    // 帮会活动页与帮会任务的立即完成: 进世界时替身服务器发活动时间和游戏配置, 建了帮会 (等级 1) 后帮会窗口的格子
    // 按活动表的 IsGroup 行显示开放时间或锁定原因; 任务页的立即完成花元宝
    [Collection("GameServer")]
    public class GuildActivityTests
    {
        internal static void EnterWithGuild(ServerLink net)
        {
            XYCoroutineEngine.Load();
            // Error-code texts are loaded so refusals appear as the toast strings the tests
            // compare.
            LanguageManager.OnErrorCodesFile(System.IO.File.ReadAllText(GameServer.Server.FindDataFile("res/language/ErrorCodes.txt")));
            Global.activity_mgr.ReloadDataFromMem(ServerLink.Table("Activity.txt"), 1, false);
            Global.quest_mgr.ReloadDataFromMem(ServerLink.Table("Quest.txt"), 1, false);
            net.Server.OnEnteredWorld(net.Session);
            CreateGroupView create = GuildTests.OpenCreate(net);
            create.GroupName.text = "龙骧营";
            create.SendMessage("OnConfirm");
            // A GroupSn of -1 means no guild, so any other value shows the creation went through.
            Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GroupSn != -1));
        }

        [Fact]
        public void GuildActivity_GridShowsTimesAndLocks()
        {
            using (ServerLink net = new ServerLink())
            {
                EnterWithGuild(net);
                Global.activity_mgr.CheckCurrentActivity();     // 主界面每分钟的活动检查
                GroupView.OpenActivityView();
                // Only items active in the hierarchy count.
                GroupActivityItem[] items = UnityEngine.Object.FindObjectsOfType<GroupActivityItem>().Where(i => i.gameObject.activeInHierarchy).ToArray();
                GroupActivityItem dungeon = items.Single(i => i.NameLabel.text == "帮会副本");
                GroupActivityItem territory = items.Single(i => i.NameLabel.text == "领地争夺战");
                GroupActivityItem defend = items.Single(i => i.NameLabel.text == "帮会守卫");
                // Activity 31's time string is shown and its icon is unmasked; the territory item
                // is masked, and the defend item is locked at guild level 1.
                Assert.Equal(Global.activity_mgr.GetReference(31).TimeString, dungeon.OptentimeLabel.text);
                Assert.False(dungeon.IconMaskObject.activeSelf);
                Assert.True(territory.IconMaskObject.activeSelf);
                Assert.True(defend.LockObject.activeSelf);
                Assert.Equal("帮会3级开启", defend.LockLabel.text);

                // 锁定的点了不理; 未开启的提示
                string before = ServerLink.Toast();
                defend.OnPress(false);
                Assert.Equal(before, ServerLink.Toast());
                territory.OnPress(false);
                Assert.Equal("活动未开启", ServerLink.Toast());
            }
        }

        [Fact]
        public void GuildActivity_TaskCompletedAtOnceForIngots()
        {
            using (ServerLink net = new ServerLink())
            {
                EnterWithGuild(net);
                // 新角色没有完成过的任务 (别的测试可能交过帮会任务)
                object done = typeof(MainPlayer).GetField("completedQuestList_", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(MainPlayer.Instance);
                done.GetType().GetMethod("Clear").Invoke(done, null);
                GroupView.OpenTaskView();
                UnityEngine.GameObject task = GroupView.Instance.TaskView;
                // 元宝不够: 客户端不发; 绕过客户端直接发, 服务器也拒绝
                net.Role.Ingot = 10;
                GameServer.ItemService.SendIngot(net.Session);
                // Pushing the amount and waiting for it means the client-side check sees 10
                // ingots.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.amount == 10));
                // With 10 ingots this click sends nothing.
                task.SendMessage("CompleteTaskRightNowClick");
                // Sending CompleteGroup for quest 21 at npc -1 directly goes past the client-side
                // check.
                using (MsgPacket.Quest packet = new MsgPacket.Quest(Proto.C2SQuest.Action.CompleteGroup))
                {
                    packet.SetQuestId(21);
                    packet.SetNpcSN(-1);
                    packet.Send();
                }
                // The condition never holds, so Pump runs up to its limit of 20, giving the server
                // time to answer; the result is ignored.
                ServerLink.Pump(() => false, 20);
                // Ingots still at 10 show the server refused as well.
                Assert.Equal(10, net.Role.Ingot);

                net.Role.Ingot = 30;
                GameServer.ItemService.SendIngot(net.Session);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.amount == 30));
                task.SendMessage("CompleteTaskRightNowClick");
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.GetQuestCompleteCount(Global.quest_mgr.GetReference(21)) == 1));
                // Going from 30 to 10 means the instant completion cost 20 ingots.
                Assert.Equal(10, net.Role.Ingot);
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.Level == 2));    // 任务的 AwardExp 200: 1 级升 2 级
                MainPlayer.Instance.Level = 1;                  // 别的测试按 1 级算
                task.SendMessage("CompleteTaskRightNowClick");
                // A second click on the same day is refused on the client, with no pump needed
                // before the toast check.
                Assert.Equal("今日帮会任务已完成", ServerLink.Toast());
            }
        }
    }
}
