/*
 * Shows one opened mail and pages through the mailbox rows. copyData snapshots MailBox's rows into
 * a private list. transportInfo then fills the header from a row, shows the body from MailCache or
 * requests it, marks the mail read and records the row's position in ArrayIndex_. ShowContent
 * writes the body and the attachment slots, either directly or when MailContentResultEvent
 * arrives. DirectMail moves ArrayIndex_ and refreshes the up and down buttons. DropTmpItem removes
 * the current row after a drop, so the next DirectMail call lands on a neighbor.
 */
using UnityEngine;
using System.Collections;

public class MailContent : MonoBehaviour
{
    private static MailContent instance_;
    public UILabel mailTitle_;
    public UILabel mailRecvDate_;
    public UILabel mailOverDate_;
    public UILabel mainGold_;
    public UILabel mailMoney_;
    public UILabel mailContent_;
    public MailAttachitem[] AttachList_ = new MailAttachitem[4];     //附件格
    public UIImageButton UpButton_;
    public UIImageButton DownButton_;
    private int ArrayIndex_;
    private long mailSn_;
    private bool hasAttach;
    /// <summary>
    /// Snapshot of MailBox's rows, filled by copyData and cleared in OnDisable; ArrayIndex_ indexes
    /// into it.
    /// </summary>
    private ArrayList mailList_ = new ArrayList();

    void Awake()
    {
        instance_ = this;
    }

    void OnEnable()
    {
        MainPlayer.MailContentResultEvent += ShowContent;
    }

    void OnDisable()
    {
        MainPlayer.MailContentResultEvent -= ShowContent;
        mailList_.Clear();
    }

    private void OnBack()
    {
        MailController.ExchangeBox();
    }

    /// <summary>
    /// 提取附件
    /// </summary>
    private void TakeAttache()
    {
        MailController.SendProto(Proto.Mail.Action.TakeAttachment, mailSn_);
    }

    /// <summary>
    /// 邮件内删除
    /// </summary>
    private void OnDelete()
    {
        // While attachments or money remain, the prompt's first button takes them instead of
        // deleting the mail.
        if(hasAttach)
        {
            CommonMsgBoxUI.CreateCommonMsgBox(TaskAttacheByMsg,
                ErrorCodes.GetText(ErrorCodes.COMMON_PROMPT),
                ErrorCodes.GetText(ErrorCodes.MAIL_HAVE_NOT_ATTACH),
                ErrorCodes.GetText(ErrorCodes.MAIL_TAKE_ATTACH),
                 ErrorCodes.GetText(ErrorCodes.COMMON_CANCEL));
        }
        else
        {
            MailController.SendProto(Proto.Mail.Action.Drop, mailSn_);
        }
    }

    /// <summary>
    /// 向上翻邮件
    /// </summary>
    private void OnUpMail()
    {
        DirectMail(1);
    }

    /// <summary>
    /// 向下翻邮件
    /// </summary>
    private void OnNextMail()
    {
        DirectMail(0);
    }

    /// <summary>
    /// Must run before paging, since DirectMail and DropTmpItem work only on this copy and not on
    /// MailBox's live list.
    /// </summary>
    public static void copyData()
    {
        if (instance_ != null)
        {
            instance_.mailList_.Clear();
            foreach (MailListItems go in MailBox.mailList)
            {
                instance_.mailList_.Add(go);
            }
        }
    }

    /// <summary>
    /// 从邮件框中单机显示具体邮件
    /// </summary>
    /// <param name="item"></param>
    public static void transportInfo(MailListItems item)
    {
        if (instance_ != null)
        {
            // Reset before the body is shown; ShowContent and a positive Money amount set it
            // again.
            instance_.hasAttach = false;
           MainPlayer.MailCacheItem mci;
           // A cached body shows at once. Otherwise the request's answer reaches ShowContent
           // through the event subscribed in OnEnable.
           if (MainPlayer.Instance.MailCache.Get(item.msgSn,out mci))
           {
               instance_.ShowContent(Mail.ErrorCode.Ok, item.msgSn, mci.Text, mci.Attach);
           }
           else 
           {
               MailController.SendProto(Proto.Mail.Action.Content, item.msgSn);
           }
            if (MainPlayer.Instance.mailBoxCache != null)
            {
               MainPlayer.Instance.mailBoxCache.SetReadFlag(item.msgSn);
            }
            instance_.ArrayIndex_ = item.Index;
            instance_.mailTitle_.text = item.mailTitle;
            instance_.mailRecvDate_.text = ErrorCodes.GetText(ErrorCodes.MAIL_RECEIVE_DATE) +
                XYTime.SecondsToFullString((uint)item.Times);
            instance_.mailOverDate_.text = ErrorCodes.GetText(ErrorCodes.MAIL_OVER_TIME) +
                XYTime.SecondsToFullString((uint)item.Times + 864000);

            //过期显示红色
            if((long)XYTime.ServerTick - item.Times > 691200)
            {
                instance_.mailOverDate_.color = new Color(255,0,0);
            }
            else
            {
                instance_.mailOverDate_.color = new Color(255, 255, 255);
            }
            instance_.mailMoney_.text = item.Money.ToString();
            if (item.Money > 0) instance_.hasAttach = true;

            // 5 matches neither paging command, so this call only refreshes the up and down
            // buttons for the new index.
            DirectMail(5);
        }
    }

    /// <summary>
    /// 显示当前打开的邮件的具体内容
    /// </summary>
    private void ShowContent(Mail.ErrorCode ec, long mailSN, string text, Mail.AttachmentList_S2C attach)
    {
        if (ec == Mail.ErrorCode.Ok)
        {
            mailSn_ = mailSN;
            mailContent_.text = text;
            // All slots are cleared first, so a mail with fewer attachments keeps no items from
            // the previous one.
            for (int i = 0; i < AttachList_.Length; ++i )
            {
                AttachList_[i].Clear();
            }
            if (attach != null)
            {
                int k = 0;
                //Icon的赋值部分。
                foreach (ClientItem go in attach)
                {
                    AttachList_[k].ItemIconShow(true);
                    AttachList_[k].Item = go;
                    if (!go.reference.isEquip) AttachList_[k].numbLabel = go.count.ToString();
                    k++;
                }
                hasAttach = true;
            }
            LOG.Trace("MailContent: {0} {1} 附件 {2}", mailTitle_.text, text, attach != null ? string.Join(", ", attach.ConvertAll(i => i.reference.Name + " x" + i.count)) : "无");
        }
    }

    //0 向下 1 向上 2 保持索引位置
    public static void DirectMail(int cmd, bool isdrop = false)
    {
        MailListItems item = null;
        // Command 2 becomes 0 while the index is still inside the list, and 1 otherwise. With
        // isdrop true the index does not move. Example: after DropTmpItem removes row 2 of 3 and
        // clamps the index to 1, command 2 becomes 0 and shows the row now at 1.
        if (cmd == 2)
        {
            if (instance_.ArrayIndex_ < instance_.mailList_.Count)
            {
                cmd = 0;
            }
            else
            {
                cmd = 1;
            }
        }
        if (cmd == 1)
        {
            if (!isdrop) instance_.ArrayIndex_ --;
            if (instance_.ArrayIndex_ < 0) instance_.ArrayIndex_ = 0;
            if ((instance_.ArrayIndex_ >= 0) && (instance_.ArrayIndex_ < instance_.mailList_.Count))
            {
                item = instance_.mailList_[instance_.ArrayIndex_] as MailListItems;
                // The row's Index is rewritten to match this list, because transportInfo copies it
                // back into ArrayIndex_.
                item.Index = instance_.ArrayIndex_;
                transportInfo(item);
            }
        }
        else if (cmd == 0)
        {
            if (!isdrop) instance_.ArrayIndex_ ++;
            // Clamped to the last row and then to 0, so an empty list leaves the index at 0 and
            // shows nothing.
            if (instance_.ArrayIndex_ >= instance_.mailList_.Count - 1) instance_.ArrayIndex_ = instance_.mailList_.Count - 1;
            if (instance_.ArrayIndex_ < 0) instance_.ArrayIndex_ = 0;
            if((instance_.ArrayIndex_ < instance_.mailList_.Count) && (instance_.ArrayIndex_ >= 0))
            {
                item = instance_.mailList_[instance_.ArrayIndex_] as MailListItems;
                item.Index = instance_.ArrayIndex_;
                transportInfo(item);
            }
        }
        // The up button is off at the first row and the down button is off at the last; with a
        // single mail both are off.
        if (instance_.ArrayIndex_ == 0)
        {
            instance_.UpButton_.isEnabled = false;
        }
        else if (!instance_.UpButton_.isEnabled)
        {
            instance_.UpButton_.isEnabled = true;
        }

        if (instance_.ArrayIndex_ == instance_.mailList_.Count - 1)
        {
            instance_.DownButton_.isEnabled = false;
        }
        else if(!instance_.DownButton_.isEnabled)
        {
            instance_.DownButton_.isEnabled = true;
        }
    }

    public static void ShowItemTips(ClientItem items)
    {
        // An IK1 of 0 takes the equipment path: if an item with the same IK3 is equipped, a
        // comparison tip opens, otherwise a plain equipment tip. Anything else gets an item tip.
        // Each tip is placed at the mouse position.
        if(items.reference.IK1 == 0)
        {
            ClientItem bodyEquip = MainPlayer.Instance.GetEquipByIK3FromEquips(items.reference.IK3);
            if (bodyEquip != null)
            {
                GameObject goTip = MianFaceUI.ShowCompareEquipTip();
                CompareEquipTipUI compareTipUI = goTip.GetComponent<CompareEquipTipUI>();
                compareTipUI.UpdateEquipsInfo(items,bodyEquip, 0, "UseInChat");
                TipControl tipControl = goTip.GetComponent<TipControl>();
                tipControl.SetTipPos(Input.mousePosition);
            }
            else
            {
                GameObject goTip = MianFaceUI.ShowEquipTip();
                EquipTipUI etu = goTip.GetComponent<EquipTipUI>();
                etu.UpdateEquipInfo(items, 0, "UseInChat");
                TipControl tipControl = goTip.GetComponent<TipControl>();
                tipControl.SetTipPos(Input.mousePosition);
            }
        }
        else
        {
            GameObject goTip = MianFaceUI.ShowItemTip();
            ItemTipUI itu = goTip.GetComponent<ItemTipUI>();
            itu.UpdateItemInfo(items, 0, "UseInChat");
            TipControl tipControl = goTip.GetComponent<TipControl>();
            tipControl.SetTipPos(Input.mousePosition);
        }
    }
    

    public static void TakeAttachResult()
    {
        // Called after a successful take while the content view is open. It empties the slots and
        // money labels and clears hasAttach, so deleting then drops the mail directly.
        for (int i = 0; i < instance_.AttachList_.Length; ++i)
        {
            instance_.AttachList_[i].Clear();
        }
        instance_.hasAttach = false;
        instance_.mainGold_.text = "0";
        instance_.mailMoney_.text = "0";
    }

    /// <summary>
    /// 邮件界面删除消息
    /// </summary>
    /// <param name="om"></param>
    private void TaskAttacheByMsg(CommonMsgBoxUI.CommonMsg om)
    {
        if (om.ct_ == CommonMsgBoxUI.ClickType.First)
        {
            TakeAttache();
        }
    }

    public static void DropTmpItem()
    {
        if (instance_ != null)
        {
            // Removes the current row. If that was the last row the index moves back one, and an
            // emptied list leaves it at -1.
            instance_.mailList_.RemoveAt(instance_.ArrayIndex_);
            if (instance_.mailList_.Count <= instance_.ArrayIndex_)
            {
                instance_.ArrayIndex_ = instance_.mailList_.Count - 1;
            }

            MailController.mailNumber = instance_.mailList_.Count;
        }
    }

    public static bool isShowNow()
    {
        if (instance_ != null)
        {
            return instance_.gameObject.activeInHierarchy;
        }
        return false;
    }
}
