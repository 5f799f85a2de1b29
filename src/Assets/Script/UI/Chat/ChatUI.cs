/*
 * Chat window that sends its input as world chat, or as private chat while RecvName is set, and
 * appends each broadcast Chat message to its label. The live instance is held in a static field
 * from Awake to OnDestroy, so static helpers reach the input only while the window exists.
 * RecvName is static and outlives the window.
 */
using System;
using UnityEngine;

/// <summary>
/// 聊天界面: 收到的消息, 发言(世界频道, 有私聊对象时私聊), 私聊对象, 在输入框里展示物品
/// </summary>
public class ChatUI : MonoBehaviour
{
    public UIInput input_;
    public UILabel chatText_;

    static ChatUI instance_ = null;

    /// <summary>
    /// 私聊对象的名字
    /// </summary>
    public static string RecvName = string.Empty;

    public static void OpenChatMianFace()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.CHAT);
    }

    public static void setPrivateChat(string playerName)
    {
        RecvName = playerName;
    }

    /// <summary>
    /// 打开聊天界面和这个玩家私聊
    /// </summary>
    public static void takePlayerToChat(string playerName)
    {
        OpenChatMianFace();
        setPrivateChat(playerName);
    }

    /// <summary>
    /// 把物品名放进聊天输入框
    /// </summary>
    public static void DisplayItemInChat(ClientItem item, string showType, int index)
    {
        OpenChatMianFace();
        if (instance_ != null && item != null)
        {
            instance_.input_.text += "[" + item.reference.Name + "]";
        }
    }

    /// <summary>
    /// 发送按钮: 空的不发
    /// </summary>
    void OnSend()
    {
        string text = input_.text.Trim();
        if (text.Length == 0)
        {
            // Blank or whitespace-only input is refused with a prompt, and nothing is sent.
            GameMessgeUI.ShowPrompt(ErrorCodes.CHAT_PLEASE_INPUT_INFO_LABEL, false, 0, 40, 1.5f);
            return;
        }
        using (MsgPacket.Base msg = new MsgPacket.Base(ProtoID.PlayerChat))
        {
            Proto.PlayerChat.set_subid(msg.Ptr, Proto.PlayerChat.chat);
            IntPtr chat = Proto.PlayerChat.get_chat(msg.Ptr);
            // The channel follows RecvName: any name makes the message private to that name,
            // otherwise it goes to world.
            Proto.PlayerChat.Chating.set_channel(chat, (int)(RecvName.Length > 0 ? ChatSystem.ChannelType.Private : ChatSystem.ChannelType.World));
            Proto.PlayerChat.Chating.SetContent(chat, text);
            if (RecvName.Length > 0)
            {
                Proto.PlayerChat.Chating.set_receiver_name(chat, RecvName);
            }
            msg.Send();
        }
        // The input is cleared only after a send; refused input stays in the box.
        input_.text = string.Empty;
    }

    /// <summary>
    /// 世界频道按钮: 不再私聊
    /// </summary>
    void OnWorldChannel()
    {
        RecvName = string.Empty;
    }

    void OnChatMsg(MaintainChat chat, int type)
    {
        // Script-channel messages bypass the blacklist; messages on other channels from
        // blacklisted sender names are dropped.
        if (type != (int)ChatSystem.ChannelType.Script && ChatMiddle.CheckBlackListInChat(chat.senderName))
        {
            return;
        }
        string msg = string.Empty;
        ChatMiddle.OnChatContent(chat, type, ref msg);
        // A newline is added only when the label already has text, so there is no leading blank
        // line.
        chatText_.text += (chatText_.text.Length > 0 ? "\n" : string.Empty) + ChatMiddle.GetChannelColorText(chat.channelType, msg);
        LOG.Trace("ChatUI: {0}", msg);
    }

    void Awake()
    {
        instance_ = this;
        // Subscribed for the object's lifetime and removed in OnDestroy, so the static event stops
        // calling this view once it is destroyed.
        Chat.OnChatMsgforMianface += OnChatMsg;
    }

    void OnDestroy()
    {
        instance_ = null;
        Chat.OnChatMsgforMianface -= OnChatMsg;
    }
}
