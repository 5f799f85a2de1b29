/*
 * Feeds a parsed PlayerChat private-chat message to Chat.Instance.OnChatProto. It checks that the
 * static OnChatMsgforMianface event is raised exactly once with the content, sender name and
 * receiver sn. It also checks that the sender's sn is entered in RecentChatPlayers under the
 * sender's name. The message is built, serialized and reparsed with the PacketTests helpers, so
 * the handler sees a parsed copy rather than the object the test wrote.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests.Social
{
    // 服务器的聊天包(PlayerChat)经 Chat 交给主界面聊天框; 别人的私聊记进最近私聊的玩家
    public class ChatTests
    {
        [Fact]
        public void PrivateChatFromServer_ReachesMianfaceAndRecentPlayers()
        {
            IntPtr msg = ProtoID.Create(ProtoID.PlayerChat);
            Proto.PlayerChat.set_subid(msg, Proto.PlayerChat.chat);
            IntPtr chating = Proto.PlayerChat.get_chat(msg);
            Proto.PlayerChat.Chating.set_channel(chating, (int)ChatSystem.ChannelType.Private);
            Proto.PlayerChat.Chating.SetContent(chating, "今晚攻城");
            Proto.PlayerChat.Chating.set_name(chating, "貂蝉");
            Proto.PlayerChat.Chating.set_sender_sn(chating, 20002);
            Proto.PlayerChat.Chating.set_receiver_sn(chating, 10001);
            // The round trip through bytes means OnChatProto receives a message produced by Parse.
            IntPtr received = Tests.Protocol.PacketTests.Parse(ProtoID.PlayerChat, Tests.Protocol.PacketTests.Bytes(ProtoID.PlayerChat, msg));

            List<MaintainChat> shown = new List<MaintainChat>();
            Action<MaintainChat, int> onChat = (chat, type) => shown.Add(chat);
            // The event is static, so the handler is detached in finally to keep later tests from
            // filling this list.
            Chat.OnChatMsgforMianface += onChat;
            try
            {
                Chat.Instance.OnChatProto(received);
            }
            finally
            {
                Chat.OnChatMsgforMianface -= onChat;
                // The written message and the parsed copy are separate native messages, and each
                // needs its own Destroy.
                ProtoID.Destroy(ProtoID.PlayerChat, msg);
                ProtoID.Destroy(ProtoID.PlayerChat, received);
            }

            // Assert.Single fails on zero or on several callbacks.
            MaintainChat shownChat = Assert.Single(shown);
            Assert.Equal("今晚攻城", shownChat.content);
            Assert.Equal("貂蝉", shownChat.senderName);
            Assert.Equal(10001, shownChat.receiverSn);
            Assert.Equal("貂蝉", Chat.Instance.RecentChatPlayers[20002].playerName);
        }
    }
}
