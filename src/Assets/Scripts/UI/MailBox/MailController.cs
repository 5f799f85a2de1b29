/*
 * Switches the mail screen between the list view (mailbox and scroll panel) and the content view,
 * and sends mail requests. While enabled it listens for drop, new-mail and take-attachment
 * results, and rebuilds or resets whichever view is visible. A digest list request goes out only
 * when MainPlayer's isRequestedDglist flag is set, and sending clears the flag, so one request
 * follows each time the flag is raised. The static mailNumber holds the row count that MailBox and
 * MailContent write and the drop handler reads.
 */
using UnityEngine;
using System.Collections;

public class MailController : MonoBehaviour
{
    private static MailController instance_;

    public GameObject mailBox_;
    public MailContent mailContent_;
    public UIDraggablePanel panel_;

    private int mailNumber_;

    void Start()
    {
        instance_ = this;
        displayMailList();
    }

    void OnEnable()
    {
        MainPlayer.MailDropResultEvent += OnDropMail;
        MainPlayer.MailReceiveResultEvent += OnReceiveMail;
        MainPlayer.MailTakeAttachResultEvent += OnTakeAttachResult;
        // On the first enable Start has not yet run, so unless an earlier controller set
        // instance_, this is skipped and Start sends the first request.
        if (instance_ != null)
        {
            reFresh();
            displayMailList();
        }
    }

    void OnDisable()
    {
        MainPlayer.MailDropResultEvent -= OnDropMail;
        MainPlayer.MailReceiveResultEvent -= OnReceiveMail;
        MainPlayer.MailTakeAttachResultEvent -= OnTakeAttachResult;
        panel_.gameObject.SetActive(false);
    }

    private void displayMailList()
    {
        if (MainPlayer.Instance.isRequestedDglist)
        {
            SendProto(Proto.Mail.Action.DigestList);
            MainPlayer.Instance.isRequestedDglist = false;
        }
        if (!panel_.gameObject.activeInHierarchy)
        {
            panel_.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 重置新邮箱，选择盒子这里
    /// </summary>
    private void reFresh()
    {
        //显示盒子
        mailBox_.gameObject.SetActive(true);
        panel_.gameObject.SetActive(true);
        mailContent_.gameObject.SetActive(false);
    }

    //丢弃邮件消息返回
    private void OnDropMail(Mail.ErrorCode ec,int dropCount)
    {
        // Returns to the list view before the list is rebuilt from the updated cache.
        reFresh();
        //退开之前丢掉的状态
        MailBox.ReFreshMailList();
        if (mailContent_.gameObject.activeInHierarchy)
        {
            Debug.Log("MailController:OnDropMail. 这里不应该进来");
            MailContent.DropTmpItem();
            if (mailNumber >= 1) MailContent.DirectMail(2, true);
            else ExchangeBox();
        }
    }

    //收到邮件通知
    private void OnReceiveMail()
    {
        if (mailBox_.gameObject.activeInHierarchy && MainPlayer.Instance.isRequestedDglist)
        {
            SendProto(Proto.Mail.Action.DigestList);
            MainPlayer.Instance.isRequestedDglist = false;
        }
    }

    //附件提取
    private void OnTakeAttachResult(Mail.ErrorCode ec , long mailSN)
    {
        // Failures are ignored; on success only the visible view is updated.
        if (ec != Mail.ErrorCode.Ok) return;
        if (mailBox_.gameObject.activeInHierarchy)
        {
            MailBox.ReFreshMailList();
        }
        else if (mailContent_.gameObject.activeInHierarchy)
        {
            MailContent.TakeAttachResult();
        }
    }


    /// <summary>
    /// 打开，关闭两个游戏对象。倒换盒子位置
    /// </summary>
    public static void ExchangeBox()
    {
        // Each object flips on its own. From the list view (box and panel on, content off) this
        // opens the content view, and a second call goes back.
        instance_.mailBox_.gameObject.SetActive(!instance_.mailBox_.gameObject.activeInHierarchy);
        instance_.panel_.gameObject.SetActive(!instance_.panel_.gameObject.activeInHierarchy);
        instance_.mailContent_.gameObject.SetActive(!instance_.mailContent_.gameObject.activeInHierarchy);
    }

    /// <summary>
    /// 发送网络请求消息
    /// </summary>
    /// <param name="action"></param>
    public static void SendProto(Proto.Mail.Action action)
    {
        using (MsgPacket.Mail mp = new MsgPacket.Mail(action))
        {
            mp.Send();
        }
    }

    public static void SendProto(Proto.Mail.Action action, long msgSn)
    {
        using (MsgPacket.Mail mp = new MsgPacket.Mail(action))
        {
            mp.setContent(msgSn);
            mp.Send();
        }
    }

    public static void SendMutliMailProto(Proto.Mail.Action action, ArrayList msgList)
    {
        using (MsgPacket.Mail mp = new MsgPacket.Mail(action))
        {
            // Each element is unboxed as long, so the list must hold boxed long values; any other
            // boxed type throws InvalidCastException.
            foreach (long go in msgList)
            {
                mp.addMsgSn(go);
            }
            mp.SetOneKey();
            mp.Send();
        }
    }

    public static MailController Instance
    {
        get { return instance_; }
    }

    public static int mailNumber
    {
        // Writes are dropped when no controller exists, while reads need one.
        get { return instance_.mailNumber_; }
        set { if (instance_ != null) instance_.mailNumber_ = value; }
    }
}
