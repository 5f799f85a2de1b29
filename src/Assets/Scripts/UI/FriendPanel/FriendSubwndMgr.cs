/*
 * Small dialogs over the friend list: one confirms a deletion, the other blocks a player by name.
 * Both are reached through static methods on the single live instance. A caller first stores the
 * target member and list type with setPlayerInformation, then opens a dialog with OpenGeneralWnd.
 * The OK handlers read that stored state to send a remove or add relation message, and every
 * handler closes both dialogs.
 */
using UnityEngine;

/// <summary>
/// 好友列表的小窗口: 删除确认, 拉黑(输入名字)
/// </summary>
public class FriendSubwndMgr : MonoBehaviour
{
    public enum WndType
    {
        Del = 0,        //删除好友/移出黑名单
        Black = 1,      //加入黑名单
    }

    public GameObject delWnd;
    public UILabel delLabel;
    public GameObject blackWnd;
    public UIInput blackNameInput;

    static FriendSubwndMgr instance_ = null;
    static FriendsUI.ListTypes listType_;
    static ClientRelationMem mem_;

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    public static void CleanWnd()
    {
        if (instance_ != null)
        {
            instance_.delWnd.SetActive(false);
            instance_.blackWnd.SetActive(false);
        }
    }

    public static void OpenGeneralWnd(WndType type)
    {
        if (instance_ == null)
        {
            return;
        }
        // Hides both dialogs first, so only the requested one is shown.
        CleanWnd();
        if (type == WndType.Del)
        {
            instance_.delWnd.SetActive(true);
        }
        else
        {
            // The name input is emptied each time the block dialog opens.
            instance_.blackNameInput.text = string.Empty;
            instance_.blackWnd.SetActive(true);
        }
    }

    /// <summary>
    /// The member and list type are stored even when there is no instance; the name label is set
    /// only for the delete dialog.
    /// </summary>
    public static void setPlayerInformation(WndType type, FriendsUI.ListTypes listType, ClientRelationMem mem)
    {
        listType_ = listType;
        mem_ = mem;
        if (instance_ != null && type == WndType.Del)
        {
            instance_.delLabel.text = mem.YourName;
        }
    }

    void OnDelOK()
    {
        if (mem_ != null)
        {
            // Uses the friend bit when removing from the friend list and the black bit otherwise,
            // so the same dialog removes a friend or unblocks a player.
            int rs = listType_ == FriendsUI.ListTypes.Friend ? (int)ClientRelationMem.RSBits.Firend : (int)ClientRelationMem.RSBits.Black;
            MainPlayer.Instance.SendRemoveRelationMsg(mem_.YourSN, rs);
        }
        CleanWnd();
    }

    void OnBlackOK()
    {
        if (!string.IsNullOrEmpty(blackNameInput.text))
        {
            // Sends 0 as the serial together with the typed name; an empty name sends nothing.
            MainPlayer.Instance.SendAddRelationMsg(0, blackNameInput.text, (int)ClientRelationMem.RSBits.Black);
        }
        CleanWnd();
    }

    void OnCancel()
    {
        CleanWnd();
    }
}
