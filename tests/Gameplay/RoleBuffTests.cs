/*
 * Feeds buff changes to a standalone ClientRole as SyncEvent messages and counts its BuffAdded and
 * BuffRemoved events. LoadBuffTable has to run first so that the global buff table holds Buff.txt.
 * Sync builds a native message with one buff entry: an add carries a Proto.Buff with refid, tick
 * and stack 1, and a removal carries only ref_id.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests.Gameplay
{
    // 角色身上的 BUFF：服务器的 SyncEvent（buff add=true 带 Proto.Buff / add=false 带 ref_id）经 ClientRole.Sync 加上、去掉
    public class RoleBuffTests
    {
        static void LoadBuffTable()
        {
            // Uses the same upward search for the data/res folder as the other table loaders.
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "data", "res")))
                dir = dir.Parent;
            string text = File.ReadAllText(Path.Combine(dir.FullName, "data", "res", "resource", "Buff.txt"));
            object mgr = typeof(Global).GetField("buff_r_mgr", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            mgr.GetType().GetMethod("ReloadDataFromMem").Invoke(mgr, new object[] { text, 1, false });
        }

        static void Sync(ClientRole role, bool add, int refid, int tick)
        {
            IntPtr msg = Proto.SyncEvent.Create();
            try
            {
                IntPtr b = Proto.SyncEvent.add_buff(msg);
                Proto.SyncEvent.Buff.set_add(b, add);
                if (add)
                {
                    IntPtr buff = Proto.SyncEvent.Buff.get_buff(b);
                    Proto.Buff.set_refid(buff, refid);
                    Proto.Buff.set_tick(buff, tick);
                    Proto.Buff.set_stack(buff, 1);
                }
                else
                {
                    Proto.SyncEvent.Buff.set_ref_id(b, refid);
                }
                // Sync reads the message while it is still allocated; it is freed afterwards in
                // finally, even if Sync throws.
                role.Sync(msg);
            }
            finally
            {
                Proto.SyncEvent.Free(msg);
            }
        }

        [Fact]
        public void BuffAddedBySyncThenRemoved()
        {
            LoadBuffTable();
            // A fresh role is used, so the counters see only this test's events.
            ClientRole role = new ClientRole(0);
            int added = 0, removed = 0;
            role.BuffAdded += (r, cb) => added++;
            role.BuffRemoved += (r, cb) => removed++;

            Sync(role, true, 1, 60);
            Assert.True(role.HasBuff(1));
            Assert.Equal(1, added);

            // The tick argument is ignored for a removal.
            Sync(role, false, 1, 0);
            Assert.False(role.HasBuff(1));
            Assert.Equal(1, removed);
        }
    }
}
