/*
 * Drives the melee activity 68 from the push icon inside CountryMeleeTests.InMelee. Enter-world is
 * re-run with activity 11 closed so the client receives the activity times again, then a
 * PushActivityUI is created and the current activity checked. The icon must show activity 68 with
 * its name, and its click must enter map 361, count one entry and show role 720001. The activity
 * table is reloaded afterwards.
 */
using Tests.Activities;
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Country
{
    // 三国争霸 (活动 68) 从 HUD 的推送图标进: 进世界时服务器发它的时段 (Activity.txt StartIn 0, Minutes 30), 推送图标显示它,
    // 点图标 (PushActivityUI.OnClick) 进混战地图; 服务器的 --close 11 让血战到底今天不开, 图标不被它先占
    [Collection("GameServer")]
    public class MeleePushTests
    {
        [Fact]
        public void ThePushIconShowsTheMeleeAndItsClickEntersIt()
        {
            CountryMeleeTests.InMelee(net =>
            {
                net.Server.CloseActivity = 11;
                // The enter-world step runs while holding net.Server.Lock, the lock the server
                // object exposes for this.
                lock (net.Server.Lock)
                    net.Server.OnEnteredWorld(net.Session);
                // BeginHour stays -1 until the server has sent the times for activity 68.
                Assert.True(ServerLink.Pump(() => Global.activity_mgr.GetReference(68).BeginHour != -1));
                PushActivityUI push = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("PushActivityUI"))).GetComponent<PushActivityUI>();
                ServerLink.Pump(() => false, 2);
                // Checked only after the icon exists, so it can pick up the current activity.
                Global.activity_mgr.CheckCurrentActivity();
                Assert.Equal(68, push.GetActivityID());
                Assert.Equal("三国争霸", push.Activityname.text);

                push.SendMessage("OnClick");
                CountryScene.MapLoaded(361);
                // The server counted exactly one entry into activity 68.
                Assert.Equal(1, net.Role.ActEnterCount[68]);
                Assert.True(ServerLink.Pump(() => ClientRole.Find(720001) != null));
            });
            // Reloads the activities after the melee setup, for the tests that follow.
            ActivityIconTests.LoadActivities();
        }
    }
}
