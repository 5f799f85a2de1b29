using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;
using Welrovo.Game;
/// <summary>
/// Backs one row in the mail list. Each property setter stores its value and pushes it straight
/// into the row's labels or icons: title text, read or unread icon, attachment icon, date text and
/// date colour. OnPress shows the press highlight while held. OnClick calls
/// MailController.ExchangeBox, then MailContent.copyData, then hands this row to
/// MailContent.transportInfo, in that order.
/// </summary>
public class MailListItems : MonoBehaviour
{
    private const int PAST_DAY = 8;
    public UISprite pressMark_;
    public UILabel TitleLabel_;
    public UISprite mail_normal_Icon_;
    public UISprite mail_readed_Icon_;
    public UISprite attachIcon_;
    public UILabel dateLabel;
    private int index_;

    private string mailTitle_ = string.Empty;
    /// <summary>
    /// 是否已读 标识
    /// </summary>
    private bool readFlag;
    /// <summary>
    /// 是否含有附件 标识
    /// </summary>
    private bool isAttach_;

    private string mailDate_ = string.Empty;

    private long msg_sn_;
    private long times_;
    private int money_;
    // Use this for initialization
    void Start()
    {
    }

    void OnPress(bool isPress)
    {
        // The highlight is visible only between press and release.
        if (isPress)
            pressMark_.gameObject.SetActive(true);
        else
            pressMark_.gameObject.SetActive(false);
    }

    void OnClick()
    {
        // These three calls run in a fixed order before the row itself is passed to MailContent.
        MailController.ExchangeBox();
        MailContent.copyData();
        MailContent.transportInfo(this);
    }

    /// <summary>
    /// 邮件序号
    /// </summary>
    public int Index
    {
        get { return index_; }
        set { index_ = value; }
    }

    /// <summary>
    /// 邮件标题
    /// </summary>
    public string mailTitle
    {
        get { return mailTitle_; }
        set
        {
            mailTitle_ = value;
            // Requires TitleLabel_ to be assigned before the setter runs.
            TitleLabel_.text = mailTitle_;
        }
    }

    /// <summary>
    /// 是否已读 属性
    /// </summary>
    public bool isReaded
    {
        get { return readFlag; }
        set
        {
            readFlag = value;
            // Exactly one of the two icons is left active. The read icon is switched on whenever
            // the flag is true, and the normal icon whenever it is false.
            if (readFlag)
            {
                if (mail_normal_Icon_.gameObject.activeInHierarchy)
                {
                    mail_normal_Icon_.gameObject.SetActive(false);
                }
                mail_readed_Icon_.gameObject.SetActive(true);
            }
            else
            {
                if (mail_readed_Icon_.gameObject.activeInHierarchy)
                {
                    mail_readed_Icon_.gameObject.SetActive(false);
                }
                mail_normal_Icon_.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 是否含有附件 标识
    /// </summary>
    public bool hasAttach
    {
        get { return isAttach_; }
        set
        {
            isAttach_ = value;
            // The attachment icon follows the flag directly.
            if (isAttach_)
            {
                attachIcon_.gameObject.SetActive(true);
            }
            else
            {
                attachIcon_.gameObject.SetActive(false);
            }
        }
    }

    public long msgSn
    {
        get { return msg_sn_; }
        set { msg_sn_ = value; }
    }

    public long Times
    {
        get { return times_; }
        set
        {
            times_ = value;
            // Age is measured against the server tick only at the moment of assignment, so the
            // colour is not refreshed later. The threshold 691200 equals 8 × 86400. A difference
            // above it makes the date red, and anything else makes it white.
            if ((long)XYTime.ServerTick - times_ > 691200)
            {
                dateLabel.color = new Color(255, 0, 0);
            }
            else
            {
                dateLabel.color = new Color(255, 255, 255);
            }

        }

    }

    public int Money
    {
        get { return money_; }
        set
        {
            // Stored only. No label is updated.
            money_ = value;
        }
    }

    public string mailDate
    {
        get { return mailDate_; }
        set
        {
            mailDate_ = value;
            // Requires dateLabel to be assigned. The date colour is set separately by Times.
            dateLabel.text = mailDate_;
        }
    }
}
