/*
 * Drives the soul window against the test server. The first test turns the carousel so another
 * soul sits in the centre, then checks that setting the main soul sends that soul and that the
 * server moves it into slot 0. The second test checks the refusal toasts for practising and
 * evolving a low-star soul. Guide flag 104 must be set before the window opens, and it is cleared
 * in finally.
 */
using Tests.Social;
using UnityEngine;
using Xunit;

namespace Tests.Growth
{
    // 战魂窗口: 出战 (SetMainSoul) 取转盘正中的一格 (Dragitem.Current: 缩放 150), 转盘转一格换一个战魂, 服务器同 0 号交换;
    // 修炼要 9 星战魂, 进化要 9 星修炼满的: 服务器回客户端有字的 StrDef 码
    [Collection("GameServer")]
    public class SoulMainTests
    {
        [Fact]
        public void SetMainSoul_TakesTheCarouselsCentre_ATurnBringsTheNextSoul()
        {
            // The world-server start-up has to come first, because it supplies the soul model
            // config the window needs.
            Tests.Dungeons.WorldServer.StartUp();                         // 战魂模型的配置
            // The role starts with souls of ref 1 and 2, and slot 0 holds the main soul.
            using (ServerLink net = SoulTurnTests.Start(1, 2))
            {
                try
                {
                    MainPlayer.Instance.SetGuideFlag(104, true);
                    SoulUI ui = SoulUI.OpenSoulUI().GetComponent<SoulUI>();
                    Assert.Equal(0, Dragitem.Current.Getindex());       // 正中: 主战魂青龙
                    // Moving two models changes the centre only as the link is pumped, so the next
                    // line waits for it instead of checking at once.
                    ui.Dragmodels[0].move(true);
                    ui.Dragmodels[1].move(true);
                    Assert.True(ServerLink.Pump(() => Dragitem.Current == ui.Dragmodels[1]));
                    Assert.Equal("白虎", ui.soulfaceName.text);

                    // SendMessage calls SetMainSoul by name on the window's components.
                    ui.SendMessage("SetMainSoul");
                    Assert.True(ServerLink.Pump(() => MainPlayer.Instance.MainSoul.RefId == 2));
                    // The server swaps the chosen soul into slot 0, and field 0 of each soul row
                    // is its ref, so this reads 2.
                    Assert.Equal(2, net.Role.Souls[0][0]);
                }
                finally
                {
                    MainPlayer.Instance.SetGuideFlag(104, false);
                    WindowControl.CloseAll();
                }
            }
        }

        [Fact]
        public void PracticeAndEvolution_OfASoulUnderNineStars_AreRefusedWithTheirCodes()
        {
            using (SoulTurnTests.Start(1))
            {
                MainPlayer.Instance.SendPracticegradeSoul(0);           // 青龙 1 星
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "9星战魂才能修炼"));
                // The packet is disposed by using once it has been sent.
                using (MsgPacket.EvolutionSoul msg = new MsgPacket.EvolutionSoul())
                {
                    msg.SetSoul(1, 0);
                    msg.Send();
                }
                Assert.True(ServerLink.Pump(() => ServerLink.Toast() == "9星满级战魂才能进化"));
            }
        }
    }
}
