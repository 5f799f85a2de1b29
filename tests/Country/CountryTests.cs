/*
 * Tests of the country window and the king privilege panel. Open hides any CountryUI still active,
 * opens a new one and returns the SpecialUI found afterwards. Privilege clicks one privilege
 * button, fills the name input if a name is given, confirms with OnOK, and pumps the link until
 * the toast matches. The first test reads the king's name from the window and checks the gift
 * answer. The second checks a refusal, then that an empty ban name sends nothing and that only a
 * role of the own camp can be banned.
 */
using Tests.Social;
using Xunit;

namespace Tests.Country
{
    // 国家: 国家界面从替身服务器的官职列表显示国王; 国王特权页的礼包请求得到服务器的回答;
    // 不是国王被拒, 禁言要名字, 只能禁言本国的人
    [Collection("GameServer")]
    public class CountryTests
    {
        static SpecialUI Open()
        {
            // Hides a CountryUI left active by an earlier test before OpenUI builds the window
            // again.
            if (ServerLink.Find<CountryUI>() != null)
                ServerLink.Find<CountryUI>().gameObject.SetActive(false);
            CountryUI.OpenUI(null);
            return ServerLink.Find<SpecialUI>();
        }

        static void Privilege(SpecialUI special, string click, string name, string toast)
        {
            special.SendMessage(click);
            // A null name leaves the input untouched, for privileges that take no name.
            if (name != null)
                special.panelKingSpecial.nameInput.text = name;
            special.panelKingSpecial.SendMessage("OnOK");
            // Pump reports whether the condition held in time, so a missing or different toast
            // fails here.
            Assert.True(ServerLink.Pump(() => ServerLink.Toast() == toast));
        }

        [Fact]
        public void KingNamedInCountryWindow_GiftAnswered()
        {
            using (ServerLink net = new ServerLink())
            {
                net.Role.Camp = 0;
                SpecialUI special = Open();
                Assert.True(ServerLink.Pump(() => ServerLink.Find<CountryUI>().kingLabel_.text == "赵云"));
                Privilege(special, "SendGiftClick", null, "国王礼包已发放给本国 1 名在线玩家");
            }
        }

        [Fact]
        public void NonKingRefused_BanNeedsNameOfOwnCamp()
        {
            using (ServerLink net = new ServerLink())
            {
                net.Role.Camp = 0;
                GameServer.Role earlier = new GameServer.Role { Sn = net.Role.Sn - 1, Name = "刘备", Camp = 0 };
                // With this lower-Sn role of the same camp on the account, the gift task request
                // is refused with 权限不足; it is removed again right after, before the ban checks.
                net.Session.Account.Roles.Add(earlier);
                SpecialUI special = Open();
                Privilege(special, "PublishTaskClick", null, "权限不足");
                net.Session.Account.Roles.Remove(earlier);

                // Send count before the confirm with no name; an equal count afterwards proves the
                // client sent no request.
                uint sent = NetworkManager.GetSendCount();
                special.SendMessage("ForbidSpeakClick");
                special.panelKingSpecial.SendMessage("OnOK");
                Assert.Equal(sent, NetworkManager.GetSendCount());
                Privilege(special, "ForbidSpeakClick", "吕布", "国王不能禁言其他国家的玩家");
                Privilege(special, "ForbidSpeakClick", "貂蝉", "禁言成功");
            }
        }
    }
}
