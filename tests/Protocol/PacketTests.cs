/*
 * Round-trips each kind of client request. A packet builder from the game assembly's MsgPacket
 * namespace is created and filled through reflection. Its native message is serialized into a
 * pinned buffer and parsed into a fresh message of the same protocol id, and the fields are read
 * back through the Proto accessors. New and Call reach constructors and setters by name, including
 * non-public ones, so a renamed setter fails when the test runs rather than at compile time. Sent
 * disposes the builder and returns the parsed copy, which each test frees with ProtoID.Destroy
 * under the same id.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests.Protocol
{
    // 每类请求包: 经它的构建类(MsgPacket.*)填好, 序列化后再解析成新消息, 用绑定读回
    public class PacketTests
    {
        /// <summary>
        /// Every builder type is looked up in the assembly that defines ProtoID.
        /// </summary>
        static readonly Assembly Game = typeof(ProtoID).Assembly;

        internal static object New(string type, params object[] args)
        {
            // The true argument makes a missing type throw instead of returning null, so a
            // misspelt builder name fails the test here.
            Type t = Game.GetType("MsgPacket." + type, true);
            // The binder flags let non-public constructors be chosen, and args pick the overload;
            // for example, New("Mail", action) selects the constructor that takes the action enum.
            return Activator.CreateInstance(t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        internal static void Call(object packet, string method, params object[] args)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the builder has
            // overloads of that name. When no such method exists, it returns null, which surfaces
            // as a NullReferenceException on Invoke.
            packet.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(packet, args);
        }

        internal static byte[] Bytes(int pid, IntPtr obj)
        {
            // A 64 KiB scratch buffer whose length is the limit handed to Serialize; it is trimmed
            // to the reported size afterwards.
            byte[] buf = new byte[65536];
            // Pinning keeps the array in place while native code writes through its address, and
            // the finally block releases the pin even when the assertion throws.
            GCHandle h = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                // Serialize reports how many bytes it wrote, and a negative value fails the test.
                int size = ProtoID.Serialize(pid, obj, h.AddrOfPinnedObject(), buf.Length);
                Assert.True(size >= 0);
                // Array.Resize copies the first size bytes into a new array, so the returned bytes
                // hold exactly the encoded message.
                Array.Resize(ref buf, size);
                return buf;
            }
            finally
            {
                h.Free();
            }
        }

        internal static IntPtr Parse(int pid, byte[] bytes)
        {
            // The target message is created before parsing and handed back to the caller, who owns
            // it and must Destroy it.
            IntPtr obj = ProtoID.Create(pid);
            GCHandle h = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                // Parse reads bytes.Length bytes from the pinned copy into obj, and a false result
                // fails the test.
                Assert.True(ProtoID.Parse(pid, obj, h.AddrOfPinnedObject(), bytes.Length));
            }
            finally
            {
                h.Free();
            }
            return obj;
        }

        // 构建类的消息经序列化/解析后的副本(调用者 Destroy)
        static IntPtr Sent(object packet, int pid)
        {
            // The native message behind Ptr is only used inside this block, and Parse builds a
            // separate message, so disposing the builder on exit leaves the returned copy usable.
            using ((IDisposable)packet)
            {
                // Ptr is read by reflection because builder types are only reached through their
                // names.
                IntPtr ptr = (IntPtr)packet.GetType().GetProperty("Ptr").GetValue(packet);
                return Parse(pid, Bytes(pid, ptr));
            }
        }

        [Fact]
        public void Login_AccountLogin_CarriesAccountVersionTokensAndAppInfo()
        {
            object m = New("LoginToServer");
            Call(m, "SetAccount", "玩家001");
            Call(m, "SetPassword", "pw");
            // Only the fourth value is checked, coming back as build 400 below.
            Call(m, "SetClientVersion", 1, 2, 3, 400);
            // The object cast keeps the string array as a single argument; without it, params
            // would spread it into two strings and the call would not match SetToken.
            Call(m, "SetToken", (object)new[] { "t1", "令牌2" });
            Call(m, "SetOS", "linux");
            IntPtr obj = Sent(m, ProtoID.Login);
            IntPtr login = Proto.Login.get_login(obj);
            Assert.Equal("玩家001", Proto.Login.AccountLogin.get_account(login));
            Assert.Equal("pw", Proto.Login.AccountLogin.get_pasw(login));
            Assert.Equal(400, Proto.Login.AccountLogin.get_build(login));
            // A size of 2 and the value at index 1 show that both tokens arrived in order and that
            // non-ASCII text survives encoding.
            Assert.Equal(2, Proto.Login.AccountLogin.token_size(login));
            Assert.Equal("令牌2", Proto.Login.AccountLogin.get_token(login, 1));
            Assert.Equal("linux", Proto.AppInfo.get_os(Proto.Login.AccountLogin.get_appinfo(login)));
            // Only the account-login branch was filled, so the create branch must be absent.
            Assert.False(Proto.Login.has_create(obj));
            ProtoID.Destroy(ProtoID.Login, obj);
        }

        [Fact]
        public void Misc_ChooseCamp_CarriesCamp()
        {
            object m = New("ChooseCamp");
            Call(m, "SetCamp", 2);
            IntPtr obj = Sent(m, ProtoID.Misc);
            Assert.True(Proto.Misc.has_choose_camp(obj));
            Assert.Equal(2, Proto.Misc.ChooseCamp.get_camp(Proto.Misc.get_choose_camp(obj)));
            ProtoID.Destroy(ProtoID.Misc, obj);
        }

        [Fact]
        public void Item_EquipItem_CarriesBagIndexesInOrder()
        {
            object m = New("EquipItem");
            // Indexes are repeated values: adding 7 and then 3 must read back as 7 at index 0 and
            // 3 at index 1.
            Call(m, "AddEquipItem", 7);
            Call(m, "AddEquipItem", 3);
            IntPtr obj = Sent(m, ProtoID.C2SItem);
            IntPtr equip = Proto.C2SItem.get_item_equip(obj);
            Assert.Equal(2, Proto.C2SItem.ItemEquip.itemindex_size(equip));
            Assert.Equal(7, Proto.C2SItem.ItemEquip.get_itemindex(equip, 0));
            Assert.Equal(3, Proto.C2SItem.ItemEquip.get_itemindex(equip, 1));
            ProtoID.Destroy(ProtoID.C2SItem, obj);
        }

        [Fact]
        public void Equip_UpgradeEquipStar_CarriesEquipAndMaterials()
        {
            object m = New("UpgradeEquipStar");
            Call(m, "SetEquipPos", 4);
            Call(m, "AddItemPos", 11);
            IntPtr obj = Sent(m, ProtoID.Equip);
            IntPtr stars = Proto.Equip.get_stars_request(obj);
            Assert.Equal(4, Proto.Equip.StarsRequest.get_equip_pos(stars));
            Assert.Equal(11, Proto.Equip.StarsRequest.get_item_pos(stars, 0));
            ProtoID.Destroy(ProtoID.Equip, obj);
        }

        [Fact]
        public void Activity_FirstPay_CarriesTheEmptyRequest()
        {
            // No setter is called; the empty sub-message must still be marked present, while a
            // sibling branch stays unset.
            IntPtr obj = Sent(New("FirstPayMsg"), ProtoID.C2SActivity);
            Assert.True(Proto.C2SActivity.has_first_pay(obj));
            Assert.False(Proto.C2SActivity.has_online_gift(obj));
            ProtoID.Destroy(ProtoID.C2SActivity, obj);
        }

        [Fact]
        public void Group_CreateGroup_CarriesNameAndNotice()
        {
            object m = New("CreateGroupMsg");
            Call(m, "setName", "天下会");
            Call(m, "setNoice", "欢迎 welcome");
            IntPtr obj = Sent(m, ProtoID.Group);
            IntPtr create = Proto.Group.get_create_group(obj);
            Assert.Equal("天下会", Proto.Group.CreateGroupMsg.get_name(create));
            Assert.Equal("欢迎 welcome", Proto.Group.CreateGroupMsg.get_notice(create));
            ProtoID.Destroy(ProtoID.Group, obj);
        }

        [Fact]
        public void Mail_TakeAttachment_CarriesActionAndSixtyFourBitSns()
        {
            // The action goes to the constructor; it is checked below against the enum cast to
            // int.
            object m = New("Mail", Proto.Mail.Action.TakeAttachment);
            // 5000000000 is beyond the int range and -2 is negative, so both only read back
            // unchanged if all 64 signed bits are kept.
            Call(m, "addMsgSn", 5000000000L);
            Call(m, "addMsgSn", -2L);
            IntPtr obj = Sent(m, ProtoID.Mail);
            Assert.Equal((int)Proto.Mail.Action.TakeAttachment, Proto.Mail.get_action(obj));
            Assert.Equal(2, Proto.Mail.mail_sn_size(obj));
            Assert.Equal(5000000000L, Proto.Mail.get_mail_sn(obj, 0));
            Assert.Equal(-2L, Proto.Mail.get_mail_sn(obj, 1));
            ProtoID.Destroy(ProtoID.Mail, obj);
        }

        [Fact]
        public void Horse_EquipEnhance_CarriesSubIdAndEquip()
        {
            // The constructor argument 3 comes back as equip_id, while subid 5 is filled in by the
            // builder itself.
            IntPtr obj = Sent(New("TrainHorseEquipRequest", 3), ProtoID.C2SHorse);
            Assert.Equal(5, Proto.C2SHorse.get_subid(obj));
            Assert.Equal(3, Proto.C2SHorse.EquipEnchanceRequest.get_equip_id(Proto.C2SHorse.get_equip_request(obj)));
            ProtoID.Destroy(ProtoID.C2SHorse, obj);
        }

        [Fact]
        public void Dungeon_Enter_CarriesTypeDungeonAndNpc()
        {
            object m = New("EnterDungeon");
            Call(m, "SetDungeon", 1201);
            // A negative npc sn checks that signed values survive the round trip.
            Call(m, "SetNpcSn", -7);
            IntPtr obj = Sent(m, ProtoID.Dungeon);
            // The test never sets the type, so Enter here comes from the EnterDungeon builder.
            Assert.Equal(Proto.Dungeon.OpType.Enter, Proto.Dungeon.get_type(obj));
            Assert.Equal(1201, Proto.Dungeon.get_dungeon_ref(obj));
            Assert.Equal(-7, Proto.Dungeon.get_npc_sn(obj));
            ProtoID.Destroy(ProtoID.Dungeon, obj);
        }
    }
}
