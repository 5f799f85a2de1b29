using UnityEngine;

/// <summary>
/// 聊天界面: 私聊对象, 在输入框里展示物品
/// </summary>
public class ChatUI : MonoBehaviour
{
    public UIInput input_;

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

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }
}
