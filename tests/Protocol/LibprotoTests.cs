/*
 * Exercises the native proto library through ProtoID and the Proto wrappers on IntPtr handles.
 * Each test builds a message, serialises it with PacketTests.Bytes, parses it back with
 * PacketTests.Parse or ProtoID.Parse, and compares. Every created or parsed handle is destroyed
 * with ProtoID.Destroy at the end. The tests cover repeated nested messages with multi-byte text,
 * Clear and CopyFrom, truncated input, and a buffer one byte too small.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests.Protocol
{
    // libproto 自身的规则: 重复字段、嵌套消息、非 ASCII 字符串、清空与复制、截断与缓冲区不足
    public class LibprotoTests
    {
        // 服务器回的公会列表: 重复的子消息, 每个带字符串, 解析后按序读回
        [Fact]
        public void RepeatedNestedMessages_RoundTripInOrder()
        {
            IntPtr obj = ProtoID.Create(ProtoID.Group);
            // Setters called on this sub-message handle change obj itself, as the round trip below
            // shows.
            IntPtr list = Proto.Group.get_list_join(obj);
            Proto.Group.GroupListJoin.set_page_index(list, 3);
            // CJK, ASCII and an emoji outside the basic plane check UTF-8 text both ways.
            string[] names = { "青龙帮", "White Tiger", "朱雀🐦" };
            for (int i = 0; i < names.Length; i++)
            {
                IntPtr g = Proto.Group.GroupListJoin.add_list(list);
                // Serial numbers 100, 101 and 102 let the order after parsing be checked.
                Proto.GroupToJoin.set_sn(g, 100 + i);
                Proto.GroupToJoin.set_name(g, names[i]);
            }
            IntPtr back = PacketTests.Parse(ProtoID.Group, PacketTests.Bytes(ProtoID.Group, obj));
            IntPtr list2 = Proto.Group.get_list_join(back);
            Assert.Equal(3, Proto.Group.GroupListJoin.get_page_index(list2));
            Assert.Equal(3, Proto.Group.GroupListJoin.list_size(list2));
            for (int i = 0; i < names.Length; i++)
            {
                IntPtr g = Proto.Group.GroupListJoin.get_list(list2, i);
                Assert.Equal(100 + i, Proto.GroupToJoin.get_sn(g));
                Assert.Equal(names[i], Proto.GroupToJoin.get_name(g));
            }
            // Reading past the last element returns IntPtr.Zero rather than throwing.
            Assert.Equal(IntPtr.Zero, Proto.Group.GroupListJoin.get_list(list2, 3));
            ProtoID.Destroy(ProtoID.Group, obj);
            ProtoID.Destroy(ProtoID.Group, back);
        }

        [Fact]
        public void ClearAndCopyFrom_ResetFieldsAndCopyDeep()
        {
            IntPtr a = ProtoID.Create(ProtoID.Misc);
            Proto.Misc.ChooseCamp.set_camp(Proto.Misc.get_choose_camp(a), 2);
            IntPtr b = ProtoID.Create(ProtoID.Misc);
            // b is copied before a is cleared, so b still holding camp 2 shows the copy does not
            // share a's sub-message.
            ProtoID.CopyFrom(ProtoID.Misc, b, a);
            ProtoID.Clear(ProtoID.Misc, a);
            Assert.False(Proto.Misc.has_choose_camp(a));
            Assert.True(Proto.Misc.has_choose_camp(b));
            IntPtr camp = Proto.Misc.get_choose_camp(b);
            Assert.Equal(2, Proto.Misc.ChooseCamp.get_camp(camp));
            Proto.Misc.ChooseCamp.set_camp(camp, 1);
            Assert.Equal(1, Proto.Misc.ChooseCamp.get_camp(camp));
            Proto.Misc.ChooseCamp.Clear(camp);
            Assert.False(Proto.Misc.ChooseCamp.has_camp(camp));
            // After Clear the presence flag is false and the getter falls back to 0.
            Assert.Equal(0, Proto.Misc.ChooseCamp.get_camp(camp));
            ProtoID.Destroy(ProtoID.Misc, a);
            ProtoID.Destroy(ProtoID.Misc, b);
        }

        [Fact]
        public void TruncatedBytes_DoNotParse()
        {
            IntPtr obj = ProtoID.Create(ProtoID.Group);
            Proto.Group.CreateGroupMsg.set_name(Proto.Group.get_create_group(obj), "天下会");
            byte[] bytes = PacketTests.Bytes(ProtoID.Group, obj);
            // The cut buffer is the valid bytes minus the last one.
            byte[] cut = new byte[bytes.Length - 1];
            Array.Copy(bytes, cut, cut.Length);
            IntPtr back = ProtoID.Create(ProtoID.Group);
            GCHandle h = GCHandle.Alloc(cut, GCHandleType.Pinned);
            try
            {
                Assert.False(ProtoID.Parse(ProtoID.Group, back, h.AddrOfPinnedObject(), cut.Length));
            }
            finally
            {
                h.Free();
            }
            ProtoID.Destroy(ProtoID.Group, obj);
            ProtoID.Destroy(ProtoID.Group, back);
        }

        [Fact]
        public void TooSmallBuffer_FailsToSerialize()
        {
            IntPtr obj = ProtoID.Create(ProtoID.Mail);
            Proto.Mail.add_mail_sn(obj, 123456789L);
            // The exact serialised size is measured first, so the buffer below is exactly one byte
            // too small.
            int size = PacketTests.Bytes(ProtoID.Mail, obj).Length;
            byte[] buf = new byte[size - 1];
            GCHandle h = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                // A negative return is the failure signal; nothing is thrown.
                Assert.True(ProtoID.Serialize(ProtoID.Mail, obj, h.AddrOfPinnedObject(), buf.Length) < 0);
            }
            finally
            {
                h.Free();
            }
            ProtoID.Destroy(ProtoID.Mail, obj);
        }
    }
}
