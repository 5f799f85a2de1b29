/*
 * A list of the item attachments in a server mail, filled from the given items when it is built.
 */
using System.Collections.Generic;

namespace Mail
{
    // 服务器发来的邮件附件物品
    public class AttachmentList_S2C : List<ClientItem>
    {
        public AttachmentList_S2C(IEnumerable<ClientItem> items) : base(items)
        {
        }
    }
}
