/*
 * Drives the chat panel by typing into ChatUI's input and invoking OnSend, then pumps ServerLink
 * until the server's reply shows in the panel text. OpenChat clears the panel text so lines from
 * earlier tests cannot satisfy a check, and each test clears RecvName first. The tests cover the
 * echo and reply, trimming of the main-face box to whole colour-tagged lines, and three other
 * cases: blank input, a blacklisted speaker, and a private line to a name that is not online.
 */
using Xunit;

namespace Tests.Social
{
    // 聊天面板: 发言经替身服务器回到面板和主界面聊天框; 空的不发, 黑名单里的人说的话不显示, 私聊不在的人得到系统消息
    [Collection("GameServer")]
    public class ChatWindowTests
    {
        static ChatUI OpenChat()
        {
            ChatUI.OpenChatMianFace();
            ChatUI chat = ServerLink.Find<ChatUI>();
            chat.chatText_.text = string.Empty;
            return chat;
        }

        static void Say(ChatUI chat, string text)
        {
            chat.input_.text = text;
            // Invokes the panel's OnSend handler by name, as the send button would.
            chat.SendMessage("OnSend");
        }

        [Fact]
        public void WorldLine_EchoedByServer_ShowsInChatWindow()
        {
            using (new ServerLink())
            {
                ChatUI.RecvName = string.Empty;
                ChatUI chat = OpenChat();
                Say(chat, "大家好");
                // This waits for the reply line; the next assert then checks that the echoed line
                // comes before it, each wrapped in [FFFF00] and [-].
                Assert.True(ServerLink.Pump(() => chat.chatText_.text.Contains("小乔: 赵云，你好")));
                Assert.StartsWith("[FFFF00]赵云: 大家好[-]\n[FFFF00]貂蝉: 赵云，你好[-]", chat.chatText_.text);
            }
        }

        // 主界面聊天框超过十条时砍掉前一半: 从整行砍起, 不留半行和半个颜色标记
        [Fact]
        public void MainFaceChatBox_CutsAtWholeLines()
        {
            using (new ServerLink())
            {
                ChatUI.RecvName = string.Empty;
                MianFaceChatUI.CreateMianFaceChat();
                MianFaceChatUI face = ServerLink.Find<MianFaceChatUI>();
                ChatUI chat = OpenChat();
                face.CloseChatbox();
                // Each round clears the panel and repeats the exchange, so only the main-face box
                // keeps growing until it has to cut.
                for (int i = 0; i < 4; i++)
                {
                    chat.chatText_.text = string.Empty;
                    Say(chat, "大家好");
                    Assert.True(ServerLink.Pump(() => chat.chatText_.text.Contains("小乔: 赵云，你好")));
                }
                foreach (string line in face.chatText_.text.Split('\n'))
                {
                    // Every remaining line must start with [FFFF00], contain no other '[', and end
                    // with [-]; a cut in mid-line or mid-tag would leave a line that fails this
                    // pattern.
                    Assert.Matches(@"^\[FFFF00\][^\[]*\[-\]$", line);
                }
            }
        }

        [Fact]
        public void EmptyLine_NotSent_BlacklistedSender_Skipped_UnknownReceiver_SystemLine()
        {
            using (new ServerLink())
            {
                ChatUI.RecvName = string.Empty;
                ChatUI chat = OpenChat();
                // Comparing send counts before and after shows that blank input never reaches the
                // network.
                uint sent = NetworkManager.GetSendCount();
                Say(chat, "  ");
                Assert.Equal(sent, NetworkManager.GetSendCount());

                // Sn 50002 is put on the shared blacklist, so any line from that sender must not
                // reach the panel.
                MainPlayer.Instance.Blacks[50002] = new ClientRelationMem { YourSN = 50002, YourName = "吕布" };
                try
                {
                    Say(chat, "集合");
                    // Waiting for the reply line gives a blacklisted line time to arrive before
                    // DoesNotContain checks for its sender's name.
                    Assert.True(ServerLink.Pump(() => chat.chatText_.text.Contains("小乔: 赵云，你好")));
                    Assert.DoesNotContain("吕布", chat.chatText_.text);
                }
                finally
                {
                    // This is removed in finally so the shared MainPlayer blacklist is restored
                    // for other tests.
                    MainPlayer.Instance.Blacks.Remove(50002);
                }

                ChatUI.setPrivateChat("无名氏");
                Say(chat, "在吗");
                // A private line to an unknown name comes back as a line saying that name is not
                // online.
                Assert.True(ServerLink.Pump(() => chat.chatText_.text.Contains("无名氏 不在线")));
                // Clears the private target so later tests start on the world line.
                ChatUI.RecvName = string.Empty;
            }
        }
    }
}
