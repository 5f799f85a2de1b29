/*
 * Tests the mail window against a ServerLink session whose server side holds three mails. Open
 * resets the client bag, reopens the InterActive window with the content page collapsed, and waits
 * until MailBox.mailList has three entries. The tests then click mails, take attachments and
 * delete, changing net.Role.BagSize to steer the server's replies.
 */
using System;
using Xunit;

namespace Tests.Social
{
    // 邮件: 替身服务器给角色放的邮件进邮件列表; 打开一封, 领取附件进背包; 背包满时拒绝, 没有附件时一键领取失败, 带附件的邮件删除前先问
    [Collection("GameServer")]
    public class MailTests
    {
        static MailBox Open()
        {
            Global.item_mgr.ReloadDataFromMem(ServerLink.Table("Item.txt"), 1, false);
            // The client bag is emptied and sized to 60 so item counts start from zero in every
            // test.
            Array.Clear(MainPlayer.Instance.Bag, 0, MainPlayer.Instance.Bag.Length);
            MainPlayer.Instance.bagSize = 60;
            MainPlayer.Instance.isRequestedDglist = true;
            // Any open InterActive window is hidden first, so OpenInterActive runs its open path
            // again.
            if (InterActive.Instance != null)
                InterActive.Instance.gameObject.SetActive(false);
            InterActive.OpenInterActive();
            ServerLink.Find<MailController>().mailContent_.gameObject.SetActive(false);     // 预制体里内容页是收起的
            MailBox box = ServerLink.Find<MailBox>();
            Assert.True(ServerLink.Pump(() => MailBox.mailList.Count == 3));
            return box;
        }

        [Fact]
        public void OpenMail_TakeAttachment_IntoBag()
        {
            using (new ServerLink())
            {
                MailBox box = Open();
                MailListItems first = (MailListItems)MailBox.mailList[0];
                Assert.Equal("签到奖励", first.mailTitle);
                first.SendMessage("OnClick");
                MailContent content = ServerLink.Find<MailContent>();
                Assert.True(ServerLink.Pump(() => content.mailContent_.text == "今日签到的奖励。"));
                content.SendMessage("TakeAttache");
                // The wait completes when two of item 20001 have arrived in the bag.
                Assert.True(ServerLink.Pump(() => MainPlayer.Instance.BagGetTotalNumOfItemByID(20001) == 2));
            }
        }

        [Fact]
        public void FullBagRefused_NothingLeftToTake_DeleteAsksFirst()
        {
            using (ServerLink net = new ServerLink())
            {
                MailBox box = Open();
                // The server-side bag is shrunk to 2 slots, so the first take below is answered
                // with BagFull.
                net.Role.BagSize = 2;
                uint sent = NetworkManager.GetSendCount();
                box.SendMessage("OnDelete");
                // An unchanged send count shows that delete sent nothing to the server and only
                // raised the confirmation box.
                Assert.Equal(sent, NetworkManager.GetSendCount());
                Assert.True(ServerLink.Find<CommonMsgBoxUI>().gameObject.activeInHierarchy);

                Mail.ErrorCode? result = null;
                MainPlayer.MailTakeAttachResultEventHandler taken = (ec, sn) => result = ec;
                MainPlayer.MailTakeAttachResultEvent += taken;
                try
                {
                    // The expected sequence is BagFull with 2 slots, then Ok once BagSize is 60,
                    // then NoAttachment because everything has been taken. The result is cleared
                    // on each pass so every wait sees a fresh reply.
                    foreach (Mail.ErrorCode expected in new[] { Mail.ErrorCode.BagFull, Mail.ErrorCode.Ok, Mail.ErrorCode.NoAttachment })
                    {
                        result = null;
                        box.SendMessage("OnTakeAttach");
                        Assert.True(ServerLink.Pump(() => result != null));
                        Assert.Equal(expected, result);
                        net.Role.BagSize = 60;
                    }
                    // The total of 5 counts every attachment taken through the Ok reply.
                    Assert.Equal(5, MainPlayer.Instance.BagGetTotalNumOfItemByID(20001));
                }
                finally
                {
                    // The handler is removed in finally so the static event does not keep it after
                    // this test.
                    MainPlayer.MailTakeAttachResultEvent -= taken;
                }
            }
        }
    }
}
