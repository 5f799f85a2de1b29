/*
 * Advance moves the game clock by stepping engine frames. The tests check that a CDObject's
 * millisecond and second countdowns reach 0. They also check that CoolDownManager returns the
 * shared ZeroCD for unknown or cleared keys, and that CDScheduleManager fires completion once per
 * expired entry and then drops it.
 */
using System;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Gameplay
{
    // 冷却：CDObject 按游戏时钟（帧推进的 Time.time）倒计时；CoolDownManager / CDScheduleManager 按键保存
    public class CoolDownTests
    {
        /// <summary>
        /// Steps ceil(seconds / FrameSeconds) + 1 frames, so at least the requested time passes.
        /// With 0.02 s frames, 1 s gives 51 frames.
        /// </summary>
        internal static void Advance(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / EngineLoop.FrameSeconds) + 1;
            for (int i = 0; i < frames; i++)
                EngineLoop.Step();
        }

        [Fact]
        public void CoolDownStartsCountsDownAndExpires()
        {
            // Setting total to 2000 starts a 2000 ms countdown.
            CDObject cd = new CDObject(0);
            cd.total = 2000;
            // The range allows the few milliseconds that pass before remain is read.
            Assert.InRange(cd.remain, 1990, 2000);

            Advance(1f);
            // After about 1 s of a 2000 ms countdown, roughly 1000 remain.
            Assert.InRange(cd.remain, 900, 1100);

            Advance(1.1f);
            Assert.Equal(0, cd.remain);
        }

        [Fact]
        public void SecondCountDownExpiresToo()
        {
            // Created with 2, the second countdown starts at 2.
            CDObject cd = new CDObject(2);
            Assert.Equal(2, cd.remainSecond);
            Advance(2.1f);
            Assert.Equal(0, cd.remainSecond);
        }

        [Fact]
        public void ManagerGivesZeroCoolDownForUnknownKey()
        {
            CoolDownManager skillCD = new CoolDownManager();
            CDObject cd = new CDObject(0);
            cd.total = 3000;
            skillCD[101] = cd;

            Assert.Same(cd, skillCD[101]);
            // An unknown key returns the shared ZeroCD with remain 0, not null.
            Assert.Same(CoolDownManager.ZeroCD, skillCD[102]);
            Assert.Equal(0, skillCD[102].remain);

            skillCD.Clear();
            // After Clear, a key that was set also returns ZeroCD.
            Assert.Same(CoolDownManager.ZeroCD, skillCD[101]);
        }

        [Fact]
        public void ScheduleFiresCompletedOnceAndDropsExpired()
        {
            CDScheduleManager.Clear();
            CDObject gem = new CDObject(0);
            gem.total = 500;
            CDObject other = new CDObject(0);
            other.total = 60000;
            CDScheduleManager.Add(CDScheduleType.MazeFindGem, gem);
            CDScheduleManager.Add(CDScheduleType.CountryWar, other);

            int fired = 0;
            // Counts completions for MazeFindGem only; the 60 s CountryWar entry must not finish.
            Action<CDScheduleType, CDObject> onDone = (key, cd) => { if (key == CDScheduleType.MazeFindGem) fired++; };
            CDScheduleManager.OnEventCDCompleted += onDone;
            try
            {
                // Checked before 500 ms have passed, so nothing fires yet.
                CDScheduleManager.CheckCD();
                Assert.Equal(0, fired);
                Assert.True(CDScheduleManager.HasCDObject(CDScheduleType.MazeFindGem));

                Advance(0.6f);
                CDScheduleManager.CheckCD();
                // The second CheckCD leaves fired at 1, because the entry is dropped after it
                // fires.
                CDScheduleManager.CheckCD();
                Assert.Equal(1, fired);
                Assert.False(CDScheduleManager.HasCDObject(CDScheduleType.MazeFindGem));
                Assert.True(CDScheduleManager.HasCDObject(CDScheduleType.CountryWar));
                // Even for the dropped key, GetCDObject returns an object with remain 0.
                Assert.Equal(0, CDScheduleManager.GetCDObject(CDScheduleType.MazeFindGem).remain);
            }
            finally
            {
                CDScheduleManager.OnEventCDCompleted -= onDone;
                // The finally removes the handler and the entries so later tests start empty.
                CDScheduleManager.Clear();
            }
        }
    }
}
