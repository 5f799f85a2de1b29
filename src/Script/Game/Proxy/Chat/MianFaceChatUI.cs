/*
 * Shows incoming chat on the main screen in a small box that closes after CHAT_DELAY_TIME seconds
 * without a new message. A static instance_ lets the static Show and Close toggle its camera, and
 * lets CreateMianFaceChat's window be reached. Each message is appended as a colored line, and the
 * text is trimmed by about half once it grows past ten messages.
 */
using UnityEngine;

public class MianFaceChatUI : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static methods do nothing while it is null.
    /// </summary>
    public static MianFaceChatUI instance_;

    public GameObject chatObject_;        //聊天界面对象
    public float chat_startTime;   //开始显示会话框的时间
    public float CHAT_DELAY_TIME = 10f;  //聊天框停留时间
    public UILabel chatText_;        //主界面聊天框所有文本
    private bool isChatDisplay = false; //聊天框显示状态
    private int chatCount = 0;         //显示次数

    public Camera camera_;

    void Awake()
    {
        instance_ = this;
        Chat.OnChatMsgforMianface += ShowChatMsg;
    }

    void OnDestroy()
    {
        instance_ = null;
        Chat.OnChatMsgforMianface -= ShowChatMsg;
    }

    public static void CreateMianFaceChat()
    {
        WindowControl.ShowWindowWithCheckCoExist((int)UIWindowLayerID.MianFaceChatLayer, false, false);
    }

    public static void Close()
    {
        if (instance_ && instance_.camera_)
        {
            if (instance_.camera_.enabled)
            {
                instance_.camera_.enabled = false;
            }
        }
    }

    public static void Show()
    {
        if (instance_ && instance_.camera_)
        {
            if (!instance_.camera_.enabled)
            {
                instance_.camera_.enabled = true;
            }
        }
    }

    private void ShowChatMsg(MaintainChat chat, int type)
    {
        string TestMsg = string.Empty;
        // The box opens before the blacklist check, so a blocked message can still open it empty.
        if (!isChatDisplay)
        {
            chatObject_.SetActive(true);
            isChatDisplay = true;
        }
        // Blacklisted senders are dropped, except on the script channel.
        if (type != (int)ChatSystem.ChannelType.Script)//脚本不走系统的黑名单
        {
            if (ChatMiddle.CheckBlackListInChat(chat.senderName))
            {
                return;
            }
        }
        ChatMiddle.OnChatContent(chat, type, ref TestMsg);
        if (string.IsNullOrEmpty(chatText_.text))//第一次的时候
        {
            chatText_.text = string.Format("{0}", ChatMiddle.GetChannelColorText(chat.channelType, TestMsg));
        }
        else
        {
            chatText_.text += string.Format("\n{0}", ChatMiddle.GetChannelColorText(chat.channelType, TestMsg));
        }
        LOG.Trace("MianFaceChatUI: {0}", TestMsg);
        chatCount++;
        // Past ten messages, the text is cut after the first line break beyond its midpoint, or
        // the last one if none follows. The count is then halved, e.g. 11 becomes 5. With no line
        // break at all, cut is -1 and the whole text is kept.
        if (chatCount > 10)
        {
            int cut = chatText_.text.IndexOf('\n', chatText_.text.Length / 2);
            if (cut < 0)
            {
                cut = chatText_.text.LastIndexOf('\n');
            }
            chatText_.text = chatText_.text.Substring(cut + 1);
            chatCount = chatCount / 2;
        }
        chat_startTime = Time.time;         //每一次接收到消息更新开始时间
    }
    
    //关闭聊天框
    public void CloseChatbox()
    {
        // Clears text and count so the next message starts a fresh box.
        chatObject_.SetActive(false);
        isChatDisplay = false;
        if (chatText_ != null)
        {
            chatText_.text = string.Empty;
        }
        chatCount = 0;
        LOG.Trace("MianFaceChatUI: 聊天框隐藏");
    }

    void Update()
    {
        // Each message restarts the timer, so the box closes only after a quiet period.
        if (isChatDisplay && (Time.time - chat_startTime) > CHAT_DELAY_TIME)
        {
            CloseChatbox();
        }
    }
}
