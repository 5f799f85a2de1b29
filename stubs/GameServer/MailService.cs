// Stand-in for the game server: mail (ProtoID.Mail). The first time a role asks for its mail list the stand-in puts three
// mails in its box: two reward mails with attachments (items of Item.txt) and a plain one. DigestList lists them,
// Content answers a mail's text and attachments (and marks it read), Drop deletes mails, TakeAttachment moves the
// attachments of the named mails (one_key: all with attachments) into the bag (C2SItem add_item for each; BagFull when
// the free bag slots are fewer; NoAttachment when none of the mails has any).
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    class MailService
    {
        const int OK = 0;                        // Mail.ErrorCode
        const int NOT_EXISTS = 1003;
        const int NO_ATTACHMENT = 1007;
        const int BAG_FULL = 1008;

        class MailItem
        {
            public long Sn;
            public string Title, Text;
            public uint Time;
            public bool Readed;
            public List<int[]> Attach = new List<int[]>();     // {物品refid, 数量}
        }

        readonly Dictionary<int, List<MailItem>> boxes_ = new Dictionary<int, List<MailItem>>();

        public MailService(Server server)
        {
            server.Register(ProtoID.Mail, OnMail);
        }

        List<MailItem> BoxOf(Role role)
        {
            List<MailItem> box;
            if (boxes_.TryGetValue(role.Sn, out box))
                return box;
            uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            long sn = role.Sn * 100L;
            box = new List<MailItem>
            {
                new MailItem { Sn = sn + 1, Title = "新手礼包", Text = "欢迎来到洛阳，这是给你的礼物。", Time = now, Attach = { new[] { 20001, 3 }, new[] { 30001, 1 } } },
                new MailItem { Sn = sn + 2, Title = "签到奖励", Text = "今日签到的奖励。", Time = now, Attach = { new[] { 20001, 2 } } },
                new MailItem { Sn = sn + 3, Title = "城中告示", Text = "今晚城门提早关闭。", Time = now },
            };
            boxes_[role.Sn] = box;
            return box;
        }

        void OnMail(Session session, IntPtr msg)
        {
            if (session.Role == null)
                return;
            List<MailItem> box = BoxOf(session.Role);
            Proto.Mail.Action action = (Proto.Mail.Action)Proto.Mail.get_action(msg);
            List<MailItem> named = new List<MailItem>();
            for (int i = 0; i < Proto.Mail.mail_sn_size(msg); i++)
                named.AddRange(box.FindAll(m => m.Sn == Proto.Mail.get_mail_sn(msg, i)));
            if (action == Proto.Mail.Action.TakeAttachment && Proto.Mail.get_one_key(msg))
                named = box.FindAll(m => m.Attach.Count > 0);
            int error = OK;
            IntPtr answer = Proto.Mail.Create();
            Proto.Mail.set_action(answer, (int)action);
            switch (action)
            {
                case Proto.Mail.Action.DigestList:
                    Proto.Mail.set_mail_count(answer, box.Count);
                    foreach (MailItem m in box)
                    {
                        IntPtr d = Proto.Mail.add_digest(answer);
                        Proto.Mail.Digest.set_mail_sn(d, m.Sn);
                        Proto.Mail.Digest.set_title(d, m.Title);
                        Proto.Mail.Digest.set_sender(d, "系统");
                        Proto.Mail.Digest.set_time(d, m.Time);
                        Proto.Mail.Digest.set_readed(d, m.Readed);
                        Proto.Mail.Digest.set_attach_count(d, m.Attach.Count);
                    }
                    break;
                case Proto.Mail.Action.Content:
                    if (named.Count == 0)
                    {
                        error = NOT_EXISTS;
                        break;
                    }
                    named[0].Readed = true;
                    Proto.Mail.add_mail_sn(answer, named[0].Sn);
                    Proto.Mail.set_content(answer, named[0].Text);
                    foreach (int[] a in named[0].Attach)
                    {
                        IntPtr item = Proto.Mail.add_item(answer);
                        Proto.Item.set_sn(item, named[0].Sn * 10 + Proto.Mail.item_size(answer));
                        Proto.Item.set_refid(item, a[0]);
                        Proto.Item.set_count(item, a[1]);
                    }
                    break;
                case Proto.Mail.Action.Drop:
                    if (named.Count == 0)
                        error = NOT_EXISTS;
                    foreach (MailItem m in named)
                    {
                        box.Remove(m);
                        Proto.Mail.add_mail_sn(answer, m.Sn);
                    }
                    break;
                case Proto.Mail.Action.TakeAttachment:
                    named.RemoveAll(m => m.Attach.Count == 0);
                    if (named.Count == 0)
                        error = NO_ATTACHMENT;
                    else if (!ItemService.HasRoom(session.Role, named.SelectMany(m => m.Attach).ToList()))
                        error = BAG_FULL;
                    else
                    {
                        foreach (MailItem m in named)
                        {
                            foreach (int[] a in m.Attach)
                                ItemService.GiveItem(session, a[0], a[1]);
                            m.Attach.Clear();
                            Proto.Mail.add_mail_sn(answer, m.Sn);
                        }
                    }
                    break;
                default:
                    Proto.Mail.Free(answer);
                    return;
            }
            Proto.Mail.set_error(answer, error);
            session.Send(ProtoID.Mail, answer);
            Proto.Mail.Free(answer);
            Console.WriteLine("GameServer: session {0}: mail {1} {2}: error {3}", session.NetId, action, string.Join(",", named.ConvertAll(m => m.Title)), error);
        }
    }
}
