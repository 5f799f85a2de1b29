/*
 * Loads the Buff table into the global buff manager through reflection. It builds ClientBuffs from
 * native Proto.Buff packets and checks their table fields, stack, caster and an end time driven by
 * the game clock. A refid missing from the table yields null.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests.Gameplay
{
    // BUFF：服务器的 Proto.Buff 建成 ClientBuff（Buff 表配置、剩余时间按游戏时钟），到时即过期
    public class BuffTests
    {
        static void LoadBuffTable()
        {
            // Walks up from the test output directory until data/res is found, stopping at the
            // root.
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            string text = File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Buff.txt"));
            // Gets the static buff_r_mgr field and calls its ReloadDataFromMem with the file text.
            object mgr = typeof(Global).GetField("buff_r_mgr", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            mgr.GetType().GetMethod("ReloadDataFromMem").Invoke(mgr, new object[] { text, 1, false });
        }

        /// <summary>
        /// Sets refid, tick and stack, with level fixed at 1 and caster 77, then builds the
        /// ClientBuff. The finally frees the native packet even if Create throws, so Create has to
        /// read everything it needs before returning.
        /// </summary>
        static ClientBuff FromServer(int refid, int tick, int stack)
        {
            IntPtr p = Proto.Buff.Create();
            try
            {
                Proto.Buff.set_refid(p, refid);
                Proto.Buff.set_tick(p, tick);
                Proto.Buff.set_stack(p, stack);
                Proto.Buff.set_level(p, 1);
                Proto.Buff.set_castersn(p, 77);
                return ClientBuff.Create(p);
            }
            finally
            {
                Proto.Buff.Free(p);
            }
        }

        [Fact]
        public void BuffFromServerLastsItsTickThenExpires()
        {
            LoadBuffTable();
            // refid 2 with a 3 s tick and 2 stacks.
            ClientBuff poison = FromServer(2, 3, 2);

            Assert.NotNull(poison);
            Assert.Equal("中毒", poison.reference.Name);
            Assert.False(poison.reference.IsBuff);
            Assert.Equal(2, poison.stack);
            Assert.Equal(77, poison.CasterSN);
            // With a 3 s tick, endTime lies more than 2.9 s past the current game time.
            Assert.True(poison.endTime > GameTimer.time + 2.9f);

            // 3.1 s of frames passes the 3 s tick, so the buff counts as expired.
            CoolDownTests.Advance(3.1f);
            Assert.True(poison.endTime <= GameTimer.time);

            // SetTick(5) sets endTime more than 4.9 s after the current time.
            poison.SetTick(5);
            Assert.True(poison.endTime > GameTimer.time + 4.9f);
        }

        [Fact]
        public void BuffMissingFromTableIsDropped()
        {
            LoadBuffTable();
            // refid 999 has no table row, so Create returns null.
            Assert.Null(FromServer(999, 10, 1));
        }
    }
}
