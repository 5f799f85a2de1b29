/*
 * Sets up icon tests in four steps. An empty scene is loaded, the activity table and the server's
 * config sections are read, and server schedules are fed through DataHandler's private
 * OnFixScheduled by reflection. Icon prefabs are then instantiated from Resources, and
 * ActivityManager.CheckCurrentActivity runs between stepped frames. Tests check visibility,
 * counts, the fold-out backing height and the push countdown. The enter counts, the server time in
 * XYTime and World's current map are all global, so tests set them back with SetEnter or in
 * finally blocks. LoadActivities must run before Schedule, because reloading the table is what the
 * schedules are then applied to.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 主界面活动图标: 服务器的活动时间 (FixScheduled) 经 DataHandler 进活动表, 主界面每分钟的检查
    // (ActivityManager.CheckCurrentActivity) 让图标显示、计数、倒计时
    public class ActivityIconTests
    {
        static ActivityIconTests()
        {
            // Registers the assembly holding HotActivityIcon as a script assembly, so prefabs
            // loaded later can get its component types.
            EngineLoop.AddScriptAssembly(typeof(HotActivityIcon).Assembly);
            // 奖励折叠按钮的数字在它自己的角标里 (主界面 prefab 的 CountMark): 没数时藏起的是角标, 不是按钮
            EngineLoop.RegisterPrefabScript("TotalClientReWardIcon/CountMark/Countlabel", "UILabel");
            EngineLoop.RegisterPrefabScript("TotalClientReWardIcon/Countlabel", "@CountMark/Countlabel");
        }

        // 活动表 (data/) 与服务器发的游戏配置 (精英副本一节, 算可进次数要它), 从一个空场景开始
        internal static void LoadActivities()
        {
            // Loading and stepping into an empty scene, then closing every window, keeps windows
            // and scene objects left by an earlier test out of this one.
            EngineLoop.RegisterScene("EmptyScene");
            EngineLoop.LoadScene("EmptyScene");
            EngineLoop.Step();
            WindowControl.CloseAll();
            Global.activity_mgr.ReloadDataFromMem(File.ReadAllText(AwardTests.DataFile("res/resource/Activity.txt")), 1, false);
            AwardTests.Config("elite_dungeon");
            AwardTests.Config("limit_time_levelup");       // 狂冲40/60级 (活动 23, 24) 的可领次数要它
        }

        // 服务器发来的一个活动的开放时间: 日期段 (begin, days) 或今天的时段 (month/day -1)
        internal static void Schedule(int id, DateTime begin, DateTime end, bool dated)
        {
            // When dated is false, month and day are -1 and only hour and minute count. For
            // example, Schedule(11, today, today + 6h, false) sends 0:00 to 6:00 with no dates.
            // Weekdays are always -1.
            IntPtr msg = Proto.FixScheduled.Create();
            IntPtr a = Proto.FixScheduled.add_activity(msg);
            Proto.FixScheduled.Fix.set_id(a, id);
            Proto.FixScheduled.Fix.set_begin_month(a, dated ? begin.Month : -1);
            Proto.FixScheduled.Fix.set_begin_day(a, dated ? begin.Day : -1);
            Proto.FixScheduled.Fix.set_begin_weekday(a, -1);
            Proto.FixScheduled.Fix.set_begin_hour(a, begin.Hour);
            Proto.FixScheduled.Fix.set_begin_minute(a, begin.Minute);
            Proto.FixScheduled.Fix.set_end_month(a, dated ? end.Month : -1);
            Proto.FixScheduled.Fix.set_end_day(a, dated ? end.Day : -1);
            Proto.FixScheduled.Fix.set_end_weekday(a, -1);
            Proto.FixScheduled.Fix.set_end_hour(a, end.Hour);
            Proto.FixScheduled.Fix.set_end_minute(a, end.Minute);
            // OnFixScheduled is private and static, so it is reached by reflection; if it is
            // renamed, GetMethod gives null and Invoke throws. The message is freed only after the
            // handler has returned.
            typeof(DataHandler).GetMethod("OnFixScheduled", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { msg });
            Proto.FixScheduled.Free(msg);
        }

        internal static void OpenHotActivities()
        {
            DateTime today = XYTime.Now.Date;
            // Activities 35, 36, 50 and 51 open today for seven days. Activity 52 ended yesterday,
            // so it is the closed one.
            foreach (int id in new[] { 35, 36, 50, 51 })
                Schedule(id, today, today.AddDays(7), true);
            Schedule(52, today.AddDays(-3), today.AddDays(-1), true);
        }

        static T Icon<T>() where T : Component
        {
            // The prefab is looked up by the component type's name, instantiated, and the
            // component of that type is taken from it.
            GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(typeof(T).Name));
            return go.GetComponent<T>();
        }

        [Fact]
        public void ServerTimesShowTheHotActivityCountAndHideAClosedActivity()
        {
            LoadActivities();
            OpenHotActivities();
            HotActivityIcon hot = Icon<HotActivityIcon>();
            LoginGiftIcon gift = Icon<LoginGiftIcon>();
            EngineLoop.Step();

            Global.activity_mgr.CheckCurrentActivity();

            // 开着的热门活动 35/36/50/51 都有效, 其中 50/51 还有可进次数
            Assert.True(hot.Target.activeSelf);
            Assert.Equal("2", hot.countLabel.text);
            Assert.Equal(2, hot.GetCount());
            // No schedule is sent for the login gift here, so its target must stay hidden after
            // the check.
            Assert.False(gift.Target.activeSelf);

            // 服务器说 50 的可领次数用完了 (Misc set_enter): 下一次检查只剩 51
            SetEnter(50, 1);
            Global.activity_mgr.CheckCurrentActivity();
            Assert.Equal("1", hot.countLabel.text);
            // The count for 50 is set back to 0 so later tests see its entry available again.
            SetEnter(50, 0);
        }

        static void SetEnter(int activity, int count)
        {
            // Goes through MiscProcessor.OnMisc with subid set_enter and type 1, the same path a
            // server Misc message takes. It sets the client's entry count for one activity to
            // count.
            IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.set_enter);
            IntPtr ec = Proto.Misc.get_set_enter(msg);
            Proto.EnterCount.set_type(ec, 1);
            Proto.EnterCount.set_id(ec, activity);
            Proto.EnterCount.set_count(ec, count);
            MiscProcessor.OnMisc(msg);
            Proto.Misc.Free(msg);
        }

        // 图标只在城里显示: 当前地图换成城 (测试后换回)
        static void InCity(Action body)
        {
            OnMap(0, body);
        }

        // 当前地图换成这一类型 (Map.txt Type) 的 (测试后换回)
        internal static void OnMap(short type, Action body)
        {
            // World keeps the current map in the private static field currentMap_. It is swapped
            // for a MapReference with only Type set. The finally block restores the old value even
            // when an assertion in body throws.
            FieldInfo map = typeof(World).GetField("currentMap_", BindingFlags.Static | BindingFlags.NonPublic);
            object before = map.GetValue(null);
            map.SetValue(null, new MapReference { Type = type });
            try
            {
                body();
            }
            finally
            {
                map.SetValue(null, before);
            }
        }

        // 奖励折叠按钮: 各奖励图标显示中的数目相加; 背板按显示中的图标排成的行数拉高, 图标开了一个就多一行
        [Fact]
        public void FoldOutSumsItsIconsAndGrowsWithTheShownOnes()
        {
            LoadActivities();
            OpenHotActivities();
            DateTime today = XYTime.Now.Date;
            // Activity 70 ended yesterday, so the envelope icon starts hidden and the fold-out
            // first holds only the hot icon.
            Schedule(70, today.AddDays(-3), today.AddDays(-1), true);
            InCity(() =>
            {
                HotActivityIcon hot = Icon<HotActivityIcon>();
                LuckRedEnvelopIcon envelope = Icon<LuckRedEnvelopIcon>();
                TotalClientReWardIcon fold = Icon<TotalClientReWardIcon>();
                fold.Rewards = new RewardType[] { hot, envelope };
                // One icon per line with 80-high cells makes each shown icon add a row. The
                // heights asserted below are 1 × 80 + 10 = 90, and 2 × 80 + 10 = 170 once the
                // envelope shows.
                fold.GridSelf.maxPerLine = 1;
                fold.GridSelf.cellHeight = 80;
                EngineLoop.Step();
                Global.activity_mgr.CheckCurrentActivity();
                EngineLoop.Step();

                // The fold-out shows 2, which is the hot icon's count of 2 while the envelope is
                // hidden.
                Assert.Equal("2", fold.Countlabel.text);
                Assert.Equal(90f, fold.backTF_.localScale.y);

                // Reopening 70 from today to tomorrow makes the next check show the envelope,
                // which adds the second row.
                Schedule(70, today, today.AddDays(1), true);
                Global.activity_mgr.CheckCurrentActivity();
                EngineLoop.Step();
                Assert.True(envelope.Target.activeSelf);
                Assert.Equal(170f, fold.backTF_.localScale.y);
            });
        }

        // 活跃度铃铛的可领宝箱数也算进奖励折叠按钮的数目
        [Fact]
        public void FoldOutCountsTheActivityChests()
        {
            LoadActivities();
            AwardTests.Config("active");
            MainPlayer.Instance.StepDegree();
            // First clears today's value for degree type 0, then reports option type 0 done once.
            // GetDegreeAwardNumber must then give at least one chest for the counts to compare
            // against.
            foreach (int subid in new[] { Proto.Misc.active_value_clear, Proto.Misc.active_data_update })      // 今天的清零, 一项完成一次
            {
                IntPtr msg = Proto.Misc.Create();
                Proto.Misc.set_subid(msg, subid);
                if (subid == Proto.Misc.active_value_clear)
                    Proto.Misc.ActiveValueClear.set_active_degree_type(Proto.Misc.get_active_value_clear(msg), 0);
                else
                {
                    IntPtr o = Proto.Misc.ActiveDataUpdate.add_active_options(Proto.Misc.get_active_data_update(msg));
                    Proto.Misc.ActiveOption.set_type_id(o, 0);
                    Proto.Misc.ActiveOption.set_value(o, 1);
                }
                MiscProcessor.OnMisc(msg);
                Proto.Misc.Free(msg);
            }
            int chests = MainPlayer.Instance.GetDegreeAwardNumber();
            Assert.True(chests > 0);
            InCity(() =>
            {
                DegreeIcon degree = Icon<DegreeIcon>();
                TotalClientReWardIcon fold = Icon<TotalClientReWardIcon>();
                fold.Rewards = new RewardType[] { degree };
                EngineLoop.Step();
                EngineLoop.Step();

                // The bell icon and the fold-out must both show the same chest number the player
                // reports.
                Assert.Equal(chests.ToString(), degree.countLabel.text);
                Assert.Equal(chests.ToString(), fold.Countlabel.text);
            });
        }

        // 00:00 开始的时段 (开始刻度 0) 只在时段里开: 12:00 时 00:00-06:00 的关着, 00:00-18:00 的开着
        [Fact]
        public void AWindowFromMidnightIsOpenOnlyInsideIt()
        {
            LoadActivities();
            // The server time is set to 12:00 today in local time, given as Unix seconds. The
            // finally block puts back the current time.
            XYTime.OnServerNotifyTime((uint)new DateTimeOffset(DateTime.Today.AddHours(12)).ToUnixTimeSeconds());
            try
            {
                Schedule(11, DateTime.Today, DateTime.Today.AddHours(6), false);
                // With dated false, both windows are today's time slots starting at 00:00. At
                // 12:00 only the one ending at 18:00 contains now.
                Assert.False(Global.activity_mgr.GetReference(11).CheckOpen());
                Schedule(11, DateTime.Today, DateTime.Today.AddHours(18), false);
                Assert.True(Global.activity_mgr.GetReference(11).CheckOpen());
            }
            finally
            {
                XYTime.OnServerNotifyTime((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            }
        }

        // 两分钟后开始的活动 (有推送图标): 推送图标显示它并倒计时
        [Fact]
        public void PushIconCountsDownToAnActivityAboutToStart()
        {
            LoadActivities();
            SetEnter(11, 0);                                    // 别的测试进过的血战到底不算
            // 服务器时间定在今天 12:00 (测试后换回), 活动 12:02 开始
            XYTime.OnServerNotifyTime((uint)new DateTimeOffset(DateTime.Today.AddHours(12)).ToUnixTimeSeconds());
            // The activity starts two minutes after the set server time and lasts 30 minutes, so
            // the icon should count about 120 seconds down to it.
            DateTime begin = DateTime.Today.AddHours(12).AddMinutes(2);
            Schedule(11, begin, begin.AddMinutes(30), false);
            PushActivityUI push = Icon<PushActivityUI>();
            try
            {
                InCity(() =>
                {
                    EngineLoop.Step();
                    Global.activity_mgr.CheckCurrentActivity();
                    EngineLoop.Step();

                    Assert.Equal(11, push.GetActivityID());
                    Assert.Equal("血战到底", push.Activityname.text);
                    int remain = push.remain;
                    // remain is read once the check has run, so it is allowed to fall a little
                    // below the full 120 seconds.
                    Assert.InRange(remain, 115, 120);
                    // After 91 stepped frames, the icon must still be shown and remain must be 2
                    // to 4 below its first reading. cd_ must show the current remain as formatted
                    // by XYTime.GetCountDownMinuteStr.
                    for (int i = 0; i < 91; i++)
                        EngineLoop.Step();
                    Assert.True(push.gameObject.activeSelf);
                    Assert.InRange(push.remain, remain - 4, remain - 2);
                    Assert.Equal(XYTime.GetCountDownMinuteStr((uint)push.remain), push.cd_.text);
                });
            }
            finally
            {
                XYTime.OnServerNotifyTime((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            }
        }
    }
}
