/// <summary>
/// 聊天内容的显示: 频道颜色, 发言人前缀, 黑名单过滤
/// </summary>
public static class ChatMiddle
{
    /// <summary>
    /// Indexed by channel number. There are eight entries, so channels 0 to 7 have a colour and any
    /// other number falls back to FFFFFF.
    /// </summary>
    static readonly string[] channelColors = { "FFFF00", "FF66FF", "FFFFFF", "66FF66", "66CCFF", "FF3333", "FF9900", "FFFF00" };

    /// <summary>
    /// 发言人在黑名单里就不显示
    /// </summary>
    public static bool CheckBlackListInChat(string senderName)
    {
        // A null or empty name never counts as blacklisted.
        if (string.IsNullOrEmpty(senderName))
        {
            return false;
        }
        foreach (ClientRelationMem mem in MainPlayer.Instance.Blacks.Values)
        {
            // Compares each blacklist entry's name to the sender by exact, case-sensitive string
            // equality.
            if (mem.YourName == senderName)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 拼出一条聊天的显示文字: 有发言人时是 "发言人: 正文"
    /// </summary>
    public static void OnChatContent(MaintainChat chat, int type, ref string msg)
    {
        // With a null or empty sender, the message is the bare content.
        if (string.IsNullOrEmpty(chat.senderName))
        {
            msg = chat.content;
        }
        else
        {
            msg = chat.senderName + ": " + chat.content;
        }
    }

    public static string GetChannelColorText(int channelType, string text)
    {
        string color = channelType >= 0 && channelType < channelColors.Length ? channelColors[channelType] : "FFFFFF";
        // Wraps the text in an NGUI colour tag closed by [-]; for example, channel 0 gives
        // [FFFF00]text[-].
        return "[" + color + "]" + text + "[-]";
    }
}
