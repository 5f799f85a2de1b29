/*
 * Builds the mailbox list from the player's cached mail digests, one cloned row per mail, and
 * keeps a static instance so other mail screens can trigger a rebuild or read the rows. A rebuild
 * runs on enabling and whenever the digest list event reports success. Each rebuild destroys the
 * old rows, orders the new ones, and updates the mail count shown here and stored in
 * MailController. It enables the take-all button only if some row carries an attachment or money.
 * Deleting sends one batch drop, and taking attachments sends one batch request built from the
 * cache.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MailBox : MonoBehaviour
{
    public UILabel mailNumbers_;
    public UIGrid maiboxGrid_;
    public MailListItems listItems_;
    public UIImageButton attachBt_;
    private static MailBox instance_;
    private ArrayList mailList_ = new ArrayList();

    public static ArrayList mailList
    {
        // Dereferences instance_, so it needs a live mailbox. MailContent copies these rows so it
        // can page through them.
        get { return instance_.mailList_; }
    }

    void Awake()
    {
        instance_ = this;
    }

    void Update()
    {
        // Asks the grid to lay out its children every frame, so rows added or removed at any time
        // get positioned.
        maiboxGrid_.repositionNow = true;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    void OnEnable()
    {
        // Subscribed before the rebuild, so a digest list that arrives later also updates the
        // rows; OnDisable removes the handler.
        MainPlayer.MailDigestListResultEvent += MailDigestListEvent;
        if (instance_ != null)
        {
            InterActive.setTitle(InterActive.CheckButtonType.Mail);
            ReFreshMailList();            
        }
    }

    //ondisbale 事件处理

    void OnDisable()
    {
        MainPlayer.MailDigestListResultEvent -= MailDigestListEvent;
    }

    public static void ReFreshMailList()
    {
        instance_.UpdateMailBoxList();
    }

    //邮件列表事件处理
    private void MailDigestListEvent(Mail.ErrorCode ec, int total)
    {
        if (ec == Mail.ErrorCode.Ok)
        {
            UpdateMailBoxList(total);
        }
    }

    /// <summary>
    /// total is -1 when the caller has no server count, and the label then shows the number of
    /// cached digests instead.
    /// </summary>
    private void UpdateMailBoxList(int total = -1)
    {
        //清除旧的列表
        if (mailList_ != null)
        {
            foreach (MailListItems go in mailList_)
            {
                if (go != null)
                {
                    // Destroy takes effect at the end of the frame, so each old row is deactivated
                    // first to hide it at once.
                    if (go.gameObject.activeSelf)
                    {
                        go.gameObject.SetActive(false);
                    }
                    GameObject.Destroy(go.gameObject);
                }
            }
            mailList_.Clear();
        }

        //显示新数据
        if (MainPlayer.Instance.mailBoxCache == null)
        {
            return;
        }
        List<Mail.Digest> mailListTmp = MainPlayer.Instance.mailBoxCache.GetMailList();
        if(mailListTmp != null)
        {
            mailNumbers_.text =string.Format(ErrorCodes.GetText(ErrorCodes.MAIL_CONTAINER_OF_MAIL),((total != -1) ? total : mailListTmp.Count));
            // The stored count is always the cached list's size, even when the label shows the
            // server total.
            MailController.mailNumber = mailListTmp.Count;
            bool readed = false;
            bool hasattach = false;
            int ArrayIndex = 0;
            // Four passes order the rows: unread with attachment, unread without, read with, read
            // without. Within a pass the cache is read from its end. For cached [A read, B unread
            // with attachment, C unread], the rows come out as B, C, A with Index 0, 1, 2.
            for (int i = 0; i < 4; ++i)
            {
                if (i == 0)
                {
                   readed = false; hasattach = true;
                }
                else if(i == 1)
                {
                   readed = false; hasattach = false;
                }
                else if(i == 2)
                {
                   readed = true; hasattach = true;
                }
                else if(i == 3)
                {
                   readed = true; hasattach = false;
                }
                for (int k = mailListTmp.Count - 1; k >= 0; --k)
                {
                    if (mailListTmp[k] != null && mailListTmp[k].Readed == readed && mailListTmp[k].HasAttachOrMoney == hasattach)
                    {
                        MailListItems singleMailItem = GameObject.Instantiate(listItems_) as MailListItems;
                        if (!singleMailItem.gameObject.activeSelf) singleMailItem.gameObject.SetActive(true);
                        // Each clone takes the template's parent, scale and position, and the grid
                        // then moves it into its slot.
                        singleMailItem.transform.parent = listItems_.transform.parent;
                        singleMailItem.transform.localScale = listItems_.transform.localScale;
                        singleMailItem.transform.localPosition = listItems_.transform.localPosition;
                        // Index is the row's display position, which MailContent uses to page up
                        // and down.
                        singleMailItem.Index = ArrayIndex;
                        singleMailItem.mailTitle = mailListTmp[k].Title;
                        singleMailItem.isReaded = mailListTmp[k].Readed;
                        singleMailItem.hasAttach = mailListTmp[k].HasAttachOrMoney;
                        singleMailItem.msgSn = mailListTmp[k].SN;
                        singleMailItem.Times = mailListTmp[k].Time;
                        singleMailItem.Money = mailListTmp[k].Money;
                        //显示为过期时间（过期时间 = 已经取得的接受时间 + 10天）
                        singleMailItem.mailDate = ErrorCodes.GetText(ErrorCodes.MAIL_OVER_TIME) + XYTime.SecondsToDateString(mailListTmp[k].Time + 864000);
                        if(mailList_ != null) mailList_.Add(singleMailItem);
                        ArrayIndex += 1;
                    }
                }
            }
            maiboxGrid_.repositionNow = true;
            LOG.Trace("MailBox: {0} {1}", mailNumbers_.text, string.Join(", ", new List<MailListItems>(mailList_.ToArray(typeof(MailListItems)) as MailListItems[]).ConvertAll(m => m.mailTitle + (m.isReaded ? "" : " 未读") + (m.hasAttach ? " 有附件" : ""))));
        }
        else
        {
            mailNumbers_.text = string.Format(ErrorCodes.GetText(ErrorCodes.MAIL_CONTAINER_OF_MAIL), 0);
            MailController.mailNumber = 0;
        }
        CtrlAttachState();
    }

    private void CtrlAttachState()
    {
        if (isHaveAttach())
            attachBt_.isEnabled = true;
        else
            attachBt_.isEnabled = false;
    }

    private bool isHaveAttach()
    {
        if (mailList_ != null)
        {
            foreach (MailListItems go in mailList_)
            {
                if (go != null)
                {
                    if (go.hasAttach)
                        return true;
                }
            }
        }
        return false;
    }

    private void OnDelete()
    {
        ArrayList ds = new ArrayList();
        // The first mail that is unread or still has an attachment stops the loop and opens the
        // take-attachment prompt, so in that case nothing is dropped.
        foreach (MailListItems go in mailList_)
        {
            if(go.isReaded && !go.hasAttach)
            {
                ds.Add(go.msgSn);
            }
            else
            {
                CommonMsgBoxUI.CreateCommonMsgBox(TaskAttacheByMsg,
                    ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT),
                    ErrorCodes.GetText(ErrorCodes.MAIL_HAVE_NOT_ATTACH),
                    ErrorCodes.GetText(ErrorCodes.MAIL_TAKE_ATTACH),
                    ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
                return;
            }
        }
        if(ds.Count > 0)
        {
            MailController.SendMutliMailProto(Proto.Mail.Action.Drop, ds);
        }
    }

    /// <summary>
    /// 一键提取未领取的附件
    /// </summary>
    private void OnTakeAttach()
    {
        TaskAttachbyBoxlist();
    }

    private void TaskAttacheByMsg(CommonMsgBoxUI.CommonMsg om)
    {
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            TaskAttachbyBoxlist();
        }
    }

    /// <summary>
    /// 领取当前所有未领取的附件
    /// </summary>
    public static void TaskAttachbyBoxlist()
    {
        // Reads the cache rather than the rows, and sends the request even when no digest has an
        // attachment.
        ArrayList ds = new ArrayList();
        foreach (Mail.Digest go in MainPlayer.Instance.mailBoxCache.GetMailList())
        {
            if (go.HasAttachOrMoney)
            {
                ds.Add(go.SN);
            }
        }
        MailController.SendMutliMailProto(Proto.Mail.Action.TakeAttachment, ds);
    }
}
