/*
 * Gets MainPlayer, its Instance and its static dead-state event through reflection. The test sets
 * the State bits to dead plus fight and back to 0, checking StateDead and the last value the event
 * sent each time.
 */
using System;
using System.Reflection;
using Xunit;

namespace Tests.Gameplay
{
    // 死亡与复活：服务器同步的状态位 STATE_DEAD 让主角进入死亡（通知 OnEvent_MainPlayerDeadStateChanged），清除后复活
    public class DeathTests
    {
        /// <summary>
        /// Game assembly, found through ClientBuff, from which MainPlayer is looked up by name.
        /// </summary>
        static readonly Assembly Game = typeof(ClientBuff).Assembly;

        [Fact]
        public void DeadStateBitKillsAndRevivesMainPlayer()
        {
            Type mp = Game.GetType("MainPlayer", true);
            ClientRole player = (ClientRole)mp.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            EventInfo ev = mp.GetEvent("OnEvent_MainPlayerDeadStateChanged", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            bool? last = null;
            // last stays null until the event fires, then holds the latest dead flag.
            Action<bool> onChange = dead => last = dead;
            ev.AddEventHandler(null, onChange);
            try
            {
                player.State = 0;
                // The fight bit set together with the dead bit still counts as dead.
                player.State = (int)StateFlag.STATE_DEAD | (int)StateFlag.STATE_FIGHT;
                Assert.True(player.StateDead);
                Assert.True(last);

                player.State = 0;
                Assert.False(player.StateDead);
                Assert.False(last);
            }
            finally
            {
                ev.RemoveEventHandler(null, onChange);
                // Resets State even if an assert fails.
                player.State = 0;
            }
        }
    }
}
