using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Activities
{
    // 每日奖励：替身服务器发来的配置节与回答经游戏自己的处理（FixGameConfig、Misc）进入主角数据和奖励界面
    public class AwardTests
    {
        static AwardTests()
        {
            // The window scripts sit in the game assembly, and the two fund rows need
            // FundAwardItem. The item table is loaded once so that item names can be resolved in
            // the asserts.
            EngineLoop.AddScriptAssembly(typeof(WindowControl).Assembly);
            EngineLoop.RegisterPrefabScript("LevelFundUI/Award0", "FundAwardItem");
            EngineLoop.RegisterPrefabScript("LevelFundUI/Award1", "FundAwardItem");
            Global.item_mgr.ReloadDataFromMem(File.ReadAllText(DataFile("res/resource/Item.txt")), 1, false);
        }

        /// <summary>
        /// Walks up from the test binary's folder until data/relative exists, and returns that full
        /// path. If no ancestor holds the file, the walk goes past the root, Parent becomes null,
        /// and the next access throws.
        /// </summary>
        internal static string DataFile(string relative)
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "data", relative)))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "data", relative);
        }

        // 服务器的一节游戏配置 (data/gameconfig/KEY.json) 交给 DataHandler 的 FixGameConfig 处理
        internal static void Config(string key)
        {
            // Sends one key/value pair in modify_misc_config: the key, and the whole JSON text as
            // the value. The handler is private, so it is reached by reflection. The message is
            // freed only after the handler has returned.
            IntPtr msg = Proto.FixGameConfig.Create();
            IntPtr kv = Proto.FixGameConfig.add_modify_misc_config(msg);
            Proto.KeyValue.set_key(kv, key);
            Proto.KeyValue.set_value(kv, File.ReadAllText(DataFile("gameconfig/" + key + ".json")));
            typeof(DataHandler).GetMethod("OnFixGameConfig", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { msg });
            Proto.FixGameConfig.Free(msg);
        }

        /// <summary>
        /// Builds a month_sign_days Misc message. The rewarded flag has no public setter, so it is
        /// written through the non-public _set_rewarded as 1 or 0.
        /// </summary>
        static void MonthSignResult(int days, bool rewarded)
        {
            IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, Proto.Misc.month_sign_days);
            IntPtr r = Proto.Misc.get_month_sign_days(msg);
            Proto.Misc.MonthSignResult.set_days(r, days);
            typeof(Proto.Misc.MonthSignResult).GetMethod("_set_rewarded", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { r, rewarded ? 1 : 0 });
            MiscProcessor.OnMisc(msg);
            Proto.Misc.Free(msg);
        }

        // 月签到界面：服务器回的签到天数使签到按钮变灰，累计天数到了的全勤奖打上已领取
        [Fact]
        public void MonthSign_ServerAnswerGreysTheButtonAndMarksReachedRewards()
        {
            // The config has to be in place before the window opens, because the window reads its
            // rewards from it.
            Config("month_sign_config");
            // Day 1 without the reward leaves the sign button clickable. The step after opening
            // lets the window apply the state.
            MonthSignResult(1, false);
            MonthSignUI ui = MonthSignUI.OpenMonthSign().GetComponent<MonthSignUI>();
            EngineLoop.Step();
            Assert.True(ui.SignButton.bc.enabled);

            // The second answer arrives while the window is open, so the asserts below show that
            // the window reacts to the answer without being reopened.
            MonthSignResult(2, true);

            Assert.Equal(2, MainPlayer.Instance.month_sign);
            Assert.False(ui.SignButton.bc.enabled);
            Assert.True(ui.RewardedIcon1.gameObject.activeSelf);     // 累计 2 天
            Assert.False(ui.RewardedIcon2.gameObject.activeSelf);    // 累计 7 天
            Assert.Equal("强化石", Global.item_mgr.GetReference(Global.config.month_sign_config.month_rewards[0].item_id1).Name);
        }

        // 每天的奖励格：签过的天变暗并显示日子，今天没签时高亮放大，签了就不再高亮
        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void MonthSignDayCell_SignedDaysDimmedTodayHighlighted(bool signedToday, bool highlighted)
        {
            Config("month_sign_config");
            MonthDaySignReward[] days = Global.config.month_sign_config.day_rewards;
            // The cells are bare components with no prefab. Every public field of a Component type
            // is therefore filled with a component of that type on a fresh GameObject, so that
            // SetItemInfo has targets to write to.
            MonthSignListItem past = new GameObject("day1").AddComponent<MonthSignListItem>();
            MonthSignListItem today = new GameObject("day2").AddComponent<MonthSignListItem>();
            foreach (MonthSignListItem cell in new[] { past, today })
            {
                foreach (FieldInfo f in typeof(MonthSignListItem).GetFields())
                {
                    if (typeof(Component).IsAssignableFrom(f.FieldType))
                        f.SetValue(cell, new GameObject(f.Name).AddComponent(f.FieldType));
                }
            }

            // Both cells get the same third argument, 1, and the same signedToday value. They
            // differ only in index 0 versus 1 and in their day reward.
            past.SetItemInfo(0, days[0], 1, signedToday);
            today.SetItemInfo(1, days[1], 1, signedToday);

            Assert.True(past.SigndIcon.gameObject.activeSelf);
            Assert.Equal("1", past.DayLabel.text);
            Assert.Equal(string.Empty, past.CountLabel.text);
            Assert.False(today.SigndIcon.gameObject.activeSelf);
            Assert.Equal(days[1].item_count.ToString(), today.CountLabel.text);
            Assert.Equal(highlighted, today.light.gameObject.activeSelf);
            // Compared to 3 decimal places. The highlighted cell is scaled to 1.1, and the others
            // stay at 1.
            Assert.Equal(highlighted ? 1.1f : 1f, today.transform.localScale.x, 3);
        }

        /// <summary>
        /// Creates a Misc message with the given subid and lets the caller fill its sub-message. It
        /// then dispatches the message through OnMisc and frees it.
        /// </summary>
        static void Misc(int subid, Action<IntPtr> fill)
        {
            IntPtr msg = Proto.Misc.Create();
            Proto.Misc.set_subid(msg, subid);
            fill(msg);
            MiscProcessor.OnMisc(msg);
            Proto.Misc.Free(msg);
        }

        // 活跃度：每日活跃项的完成次数换成点数，够一档宝箱就多一个可领的；服务器回的已用点数使可领数减少
        [Fact]
        public void ActivityPoints_ReachChestsAndUsedPointsCountDown()
        {
            Config("active");
            // The day's count is cleared through the server's active_value_clear with type 0, so
            // the test starts from 0 chests whatever earlier tests left behind.
            MainPlayer.Instance.StepDegree();
            Misc(Proto.Misc.active_value_clear, msg => Proto.Misc.ActiveValueClear.set_active_degree_type(Proto.Misc.get_active_value_clear(msg), 0));
            Assert.Equal(0, MainPlayer.Instance.GetDegreeAwardNumber(ActiveDegreeType.Day));
            // Options 0 and 1 are each reported once, and the claimable count rises to 1 and then
            // 2. That shows one chest tier is reached per option in this config.
            for (int option = 0; option < 2; option++)
            {
                Misc(Proto.Misc.active_data_update, msg =>
                {
                    IntPtr update = Proto.Misc.get_active_data_update(msg);
                    IntPtr o = Proto.Misc.ActiveDataUpdate.add_active_options(update);
                    Proto.Misc.ActiveOption.set_type_id(o, option);
                    Proto.Misc.ActiveOption.set_value(o, 1);
                });
                Assert.Equal(option + 1, MainPlayer.Instance.GetDegreeAwardNumber(ActiveDegreeType.Day));
            }

            // Reporting 20 used points takes one claimable chest away, so 2 becomes 1. Another one
            // is still left, which is what hasReward checks.
            Misc(Proto.Misc.active_value_update, msg => Proto.Misc.ActiveValueUpdate.set_active_used(Proto.Misc.get_active_value_update(msg), 20));

            Assert.Equal(1, MainPlayer.Instance.GetDegreeAwardNumber(ActiveDegreeType.Day));
            Assert.True(MainPlayer.Instance.hasReward(ActiveDegreeType.Day));
        }

        // 等级基金：买了的档位各等级的返还，等级不够、可领、服务器回的已领标记 (level_fund result) 各自显示
        [Fact]
        public void LevelFund_RowsShowTooLowClaimableAndTaken()
        {
            Config("levelfund_config");
            // Level 1 and fund tier 1 are synced as properties before the window opens. The first
            // row is then claimable and the second is above the player's level.
            IntPtr prop = Proto.Property.Create();
            Proto.Property.add_type(prop, (int)Proto.PropertyType.PROP_LEVEL);
            Proto.Property.add_value(prop, 1);
            Proto.Property.add_type(prop, (int)Proto.PropertyType.PROP_LEVEL_FUND_TYPE);
            Proto.Property.add_value(prop, 1);
            MainPlayer.Instance.SyncProperty(prop);
            Proto.Property.Free(prop);
            WindowControl.CloseAll();
            LevelFundUI.OpenUI();
            EngineLoop.Step();
            // The true argument also returns inactive rows, so the row order matches the config.
            FundAwardItem[] rows = UnityEngine.Object.FindObjectOfType<LevelFundUI>().GetComponentsInChildren<FundAwardItem>(true);
            Assert.Equal("kelingqu", rows[0].stateSprite.spriteName);
            Assert.Equal("dengjibuzu", rows[1].stateSprite.spriteName);
            Assert.True(ActivityData.Instance.HasLevelFundAward());

            IntPtr msg = Proto.C2SActivity.Create();
            // The level_fund result array holds 1, which marks the first row as taken. The same
            // row objects are read again, so the window updates in place.
            Proto.IntArray.add_value(Proto.C2SActivity.LevelFund.get_result(Proto.C2SActivity.get_level_fund(msg)), 1);
            ActivityData.Instance.OnActivity(msg);
            Proto.C2SActivity.Free(msg);

            Assert.Equal("yilingqu", rows[0].stateSprite.spriteName);
            Assert.Equal("150", rows[1].countLabel.text);
            Assert.False(ActivityData.Instance.HasLevelFundAward());
        }

        // 每日活动列表：每日活动各一行，剩余次数/总次数来自活动表的免费次数和主角已进的次数；
        // 按下一行去参加，活动没开时提示活动未开启
        [Fact]
        public void DailyActivityList_ShowsEntriesLeft_GoToNeedsTheActivityOpen()
        {
            ActivityIconTests.LoadActivities();
            EngineLoop.RegisterPrefabScript("GameMessge", "GameMessgeUI");
            XYCoroutineEngine.Load();       // 行图标的异步载入 (载入链建的基础组件)
            XYSingleAssetLoader.Init();
            DateTime now = XYTime.Now;
            // Activity 11 is scheduled to start an hour from now, so it is closed while the test
            // runs.
            ActivityIconTests.Schedule(11, now.AddHours(1), now.AddHours(2), false);
            // A set_enter for activity 7 with no count resets its used entries on the client. That
            // makes its row read 1/1.
            Misc(Proto.Misc.set_enter, msg => { Proto.EnterCount.set_type(Proto.Misc.get_set_enter(msg), 1); Proto.EnterCount.set_id(Proto.Misc.get_set_enter(msg), 7); });   // 别的测试进过的世界BOSS不算
            WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ACTIVITYS_UI);
            EngineLoop.Step();

            PerActivityItem[] rows = ActivitysUI.instance_.listGrid_.GetComponentsInChildren<PerActivityItem>();
            System.Collections.Generic.List<int> daily = new System.Collections.Generic.List<int>();
            Global.activity_mgr.ForEachDaily(ar => daily.Add(ar.ID));
            // Both id lists are sorted before comparing, so the test checks that the rows and the
            // daily activities are the same set, in any order.
            Assert.Equal(daily.OrderBy(id => id), Array.ConvertAll(rows, r => r.activityId).OrderBy(id => id));
            PerActivityItem boss = Array.Find(rows, r => r.activityId == 7), war = Array.Find(rows, r => r.activityId == 11);
            Assert.Equal("世界BOSS", boss.name_Label.text);
            Assert.Equal("1/1", boss.count_Label_.text);

            // OnPress with false is the release of the press, and that is what triggers the row's
            // go. The closed activity produces the message checked below.
            war.SendMessage("OnPress", false);
            EngineLoop.Step();
            Assert.Equal(ErrorCodes.GetText(ErrorCodes.ACTIVITY_IS_CLOSED), GameMessgeUI.instance_.Gameinfos.Info.text);
        }

        // 摇钱树：今天还能摇的次数是活动表的每日次数减去服务器记下的已摇次数 (Misc set_enter)，下一次摇得的银两按已摇次数取配置
        [Fact]
        public void MoneyTree_ShakesLeftCountDownFromTheServersCount()
        {
            ActivityIconTests.LoadActivities();
            Config("money_tree");
            // Sends done = 0..3 in turn for activity 28. The shakes left are 3 minus done, and
            // hasTreeTimes stays true until done reaches 3.
            for (int done = 0; done <= 3; done++)
            {
                Misc(Proto.Misc.set_enter, msg =>
                {
                    IntPtr enter = Proto.Misc.get_set_enter(msg);
                    Proto.EnterCount.set_type(enter, 1);
                    Proto.EnterCount.set_id(enter, 28);
                    Proto.EnterCount.set_count(enter, done);
                });
                Assert.Equal(3 - done, MainPlayer.Instance.surplusTreeCount);
                Assert.Equal(done < 3, MainPlayer.Instance.hasTreeTimes);
            }
            // Called after the last answer set the count to 3, so the amount is the config value
            // for the 3-shakes-done step.
            Assert.Equal(2000, MainPlayer.Instance.GetShakeMoney());
        }

        // 每日签到：服务器回的签到 (Misc sign, 今天已签) 记下今天签过，签到记录的最低位是今天
        [Fact]
        public void DailySignIn_ServerAnswerMarksToday()
        {
            // The sign record is reset first, so the bit checked below can only come from this
            // answer.
            MainPlayer.Instance.signIn_.reset();
            Misc(Proto.Misc.sign, msg =>
            {
                Proto.Misc.Sign.set_count(Proto.Misc.get_sign(msg), 1);
                Proto.Misc.Sign.set_is_today(Proto.Misc.get_sign(msg), true);
            });
            Assert.True(MainPlayer.Instance.signIn_.isToday_);
            // Only the lowest bit of signCount is checked, because that bit stands for today.
            Assert.Equal(1, MainPlayer.Instance.signIn_.signCount & 1);
        }

        // 签到图标：没签到时亮着提醒，服务器回今天已签就熄灭
        [Fact]
        public void SignInIcon_MarkGoesOutOnceSigned()
        {
            MainPlayer.Instance.signIn_.reset();
            // The icon is built from its resource prefab, and one step lets it decide its mark
            // from the unsigned state.
            SignInIcon icon = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("SignInIcon"))).GetComponent<SignInIcon>();
            EngineLoop.Step();
            Assert.True(icon.nimbusMark.activeSelf);
            Misc(Proto.Misc.sign, msg =>
            {
                Proto.Misc.Sign.set_count(Proto.Misc.get_sign(msg), 1);
                Proto.Misc.Sign.set_is_today(Proto.Misc.get_sign(msg), true);
            });
            Assert.False(icon.nimbusMark.activeSelf);
            // The icon is destroyed so that it does not stay in the scene for later tests.
            UnityEngine.Object.Destroy(icon.gameObject);
        }
    }
}
