/*
 * One row of the mail list, read once at construction through the Proto.Mail.Digest getters on a
 * native protocol object. After that, only Readed and the attachment count can change, and
 * ClearAttach zeroes the count once the attachments are taken.
 */
namespace Mail
{
    // 邮件摘要（邮件列表的一行，Proto.Mail.Digest）
    public class Digest
    {
        public readonly long SN;
        public readonly string Title;
        public readonly string Sender;
        public readonly uint Time;
        public readonly int Money;
        public bool Readed;
        int attachCount_;

        public Digest(System.IntPtr ptr)
        {
            SN = Proto.Mail.Digest.get_mail_sn(ptr);
            Title = Proto.Mail.Digest.get_title(ptr);
            Sender = Proto.Mail.Digest.get_sender(ptr);
            Time = Proto.Mail.Digest.get_time(ptr);
            Money = Proto.Mail.Digest.get_money(ptr);
            Readed = Proto.Mail.Digest.get_readed(ptr);
            attachCount_ = Proto.Mail.Digest.get_attach_count(ptr);
        }

        public bool HasAttachOrMoney
        {
            // Stays true while attachments remain or money is attached, so after ClearAttach it is
            // still true if Money is above zero.
            get { return attachCount_ > 0 || Money > 0; }
        }

        // 附件已提取
        public void ClearAttach()
        {
            attachCount_ = 0;
        }
    }
}
