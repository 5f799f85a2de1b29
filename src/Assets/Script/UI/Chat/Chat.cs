/*
 * Receives chat protocol messages, turns each into a MaintainChat and broadcasts it with its
 * channel through the static OnChatMsgforMianface event. Player chat is copied field by field from
 * the protocol message. System chat uses its content text, or the ErrorCodes text for its code
 * when there is no content. Private messages from other players also refresh RecentChatPlayers.
 * AddChatMsg lets local code push messages through the same event.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 聊天数据: 收到的聊天消息交给主界面聊天框, 记录最近私聊的玩家
/// </summary>
public class Chat
{
    public static Chat Instance = new Chat();

    /// <summary>
    /// 新的聊天消息 (消息, 频道)
    /// </summary>
    public static event Action<MaintainChat, int> OnChatMsgforMianface;

    /// <summary>
    /// 最近和自己私聊的玩家, key 为玩家的 sn
    /// </summary>
    public Dictionary<int, RecentPlayer> RecentChatPlayers = new Dictionary<int, RecentPlayer>();

    public void OnChatProto(IntPtr ptr)
    {
        // Subids other than chat and systemchat are ignored.
        switch (Proto.PlayerChat.get_subid(ptr))
        {
            case Proto.PlayerChat.chat:
                OnChating(Proto.PlayerChat.get_chat(ptr));
                break;
            case Proto.PlayerChat.systemchat:
                {
                    IntPtr sys = Proto.PlayerChat.get_systemchat(ptr);
                    // Uses the text the server supplies; without it, the code is looked up in
                    // ErrorCodes.
                    if (Proto.PlayerChat.SystemChat.has_content(sys))
                        AddChatSystemMsg(Proto.PlayerChat.SystemChat.get_content(sys));
                    else
                        AddChatSystemMsg(ErrorCodes.GetText(Proto.PlayerChat.SystemChat.get_code(sys)));
                }
                break;
        }
    }

    void OnChating(IntPtr ptr)
    {
        MaintainChat chat = new MaintainChat();
        chat.channelType = Proto.PlayerChat.Chating.get_channel(ptr);
        chat.content = Proto.PlayerChat.Chating.GetContent(ptr);
        chat.isGM = Proto.PlayerChat.Chating.get_is_gm(ptr);
        chat.senderSN = Proto.PlayerChat.Chating.get_sender_sn(ptr);
        chat.senderName = Proto.PlayerChat.Chating.get_name(ptr);
        chat.senderCamp = Proto.PlayerChat.Chating.get_sender_camp(ptr);
        // Optional fields are read only when present, so absent ones keep MaintainChat's defaults.
        if (Proto.PlayerChat.Chating.has_receiver_sn(ptr))
            chat.receiverSn = Proto.PlayerChat.Chating.get_receiver_sn(ptr);
        if (Proto.PlayerChat.Chating.has_receiver_name(ptr))
            chat.receiverName = Proto.PlayerChat.Chating.get_receiver_name(ptr);
        if (Proto.PlayerChat.Chating.has_group_sn(ptr))
            chat.groupSN = Proto.PlayerChat.Chating.get_group_sn(ptr);
        chat.vipLevel = Proto.PlayerChat.Chating.get_vip_level(ptr);
        // Any VIP level above 0 marks the sender as VIP.
        chat.isVip = chat.vipLevel > 0;

        //别人对自己的私聊, 记下这个玩家
        if (chat.channelType == (int)ChatSystem.ChannelType.Private && chat.senderSN != MainPlayer.Instance.Sn)
        {
            RecentPlayer player = new RecentPlayer();
            player.playerName = chat.senderName;
            player.speakTime = XYTime.ServerTick;
            // Uses indexer assignment, so a repeat sender overwrites the earlier entry and its
            // time instead of throwing.
            RecentChatPlayers[chat.senderSN] = player;
        }

        Notify(chat);
    }

    static void Notify(MaintainChat chat)
    {
        // The event is null when no view has subscribed, and a message raised then is dropped.
        if (OnChatMsgforMianface != null)
            OnChatMsgforMianface(chat, chat.channelType);
    }

    /// <summary>
    /// The default values fill the sender fields for messages that have no player sender, such as
    /// system text.
    /// </summary>
    public static void AddChatMsg(int channel, string msg, bool isGM, int senderCamp = 0, int senderSN = -1, string senderName = "")
    {
        MaintainChat chat = new MaintainChat();
        chat.channelType = channel;
        chat.content = msg;
        chat.isGM = isGM;
        chat.senderCamp = senderCamp;
        chat.senderSN = senderSN;
        chat.senderName = senderName;
        Notify(chat);
    }

    public static void AddChatSystemMsg(string msg)
    {
        // System messages are never GM and carry the default sender values.
        AddChatMsg((int)ChatSystem.ChannelType.System, msg, false);
    }
}
